using pCommon;
using pComponents;

namespace ima
{
    partial class dlgRepVatListFromJournal
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVatListFromJournal));
            this.pnlMain = new pComponents.pPanel();
            this.pnlPartner = new pComponents.pPanel();
            this.lblPartner = new pComponents.pLabel();
            this.cbxGroupBy = new pComponents.pComboBox();
            this.cbxPartner = new pComponents.pComboBox();
            this.pLine1 = new pComponents.pPanel();
            this.lblGroupBy = new pComponents.pLabel();
            this.lblPartnerMask = new pComponents.pLabel();
            this.pLine2 = new pComponents.pPanel();
            this.pLine3 = new pComponents.pPanel();
            this.txtPartnerMask = new pComponents.pTextBox();
            this.cpnlAmounts = new pComponents.pCollapsePanel();
            this.pnlAmount = new pComponents.pPanel();
            this.txtToValAmount = new pComponents.pTextBox();
            this.txtFromValAmount = new pComponents.pTextBox();
            this.txtValAmount = new pComponents.pTextBox();
            this.rbtAmountBetween = new pComponents.pRadioButton();
            this.rbtAmount = new pComponents.pRadioButton();
            this.lblAmount = new pComponents.pLabel();
            this.pnlVatAmount = new pComponents.pPanel();
            this.txtToValVatAmount = new pComponents.pTextBox();
            this.txtFromValVatAmount = new pComponents.pTextBox();
            this.txtValVatAmount = new pComponents.pTextBox();
            this.rbtVatAmountBetween = new pComponents.pRadioButton();
            this.rbtVatAmount = new pComponents.pRadioButton();
            this.lblVatAmount = new pComponents.pLabel();
            this.pnlFilter = new pComponents.pPanel();
            this.chbValueWithDecimals = new pComponents.pCheckBox();
            this.chbIsVatPlusMinus = new pComponents.pCheckBox();
            this.chbOnlyVATRepresentation = new pComponents.pCheckBox();
            this.chbIsVatCategoryPurpose = new pComponents.pCheckBox();
            this.uGLFilter = new ima.UserControls.ucGLRepFilter();
            this.chbQualifierOnFullNumber = new pComponents.pCheckBox();
            this.chbSeeVATPaymentAccount = new pComponents.pCheckBox();
            this.pLine4 = new pComponents.pPanel();
            this.pnlPeriod = new pComponents.pPanel();
            this.nudYears = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.cbxTimePeriodKeyList = new pComponents.pComboBox();
            this.lblTimePeriod = new pComponents.pLabel();
            this.lblReportPeriod = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblFrom = new pComponents.pLabel();
            this.lblTo = new pComponents.pLabel();
            this.pLine5 = new pComponents.pPanel();
            this.pLine6 = new pComponents.pPanel();
            this.cbxPartnerQualifier = new pComponents.pMultiColumnCombo();
            this.lblPartnerQualifier = new pComponents.pLabel();
            this.BTStart = new pComponents.pButton();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlPartner.SuspendLayout();
            this.cpnlAmounts.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.pnlVatAmount.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.pnlPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(348, 0);
            this.reppreview.Size = new System.Drawing.Size(700, 652);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(340, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.BTStart);
            this.pnlLeftMenu.Controls.Add(this.pnlMain);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(340, 652);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.BTStart, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 446);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(340, 206);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1071, 652);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1048, 0);
            this.as1.Size = new System.Drawing.Size(23, 652);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 11);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 652);
            this.pPanel1.Size = new System.Drawing.Size(1071, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(445, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Add");
            this.imlGridMenu.Images.SetKeyName(1, "Edit");
            this.imlGridMenu.Images.SetKeyName(2, "Delete");
            this.imlGridMenu.Images.SetKeyName(3, "Print");
            this.imlGridMenu.Images.SetKeyName(4, "Export");
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.pnlPartner);
            this.pnlMain.Controls.Add(this.cpnlAmounts);
            this.pnlMain.Controls.Add(this.pnlFilter);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlMain.Location = new System.Drawing.Point(0, 35);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(3);
            this.pnlMain.Size = new System.Drawing.Size(341, 577);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlPartner
            // 
            this.pnlPartner.Controls.Add(this.lblPartner);
            this.pnlPartner.Controls.Add(this.cbxGroupBy);
            this.pnlPartner.Controls.Add(this.cbxPartner);
            this.pnlPartner.Controls.Add(this.pLine1);
            this.pnlPartner.Controls.Add(this.lblGroupBy);
            this.pnlPartner.Controls.Add(this.lblPartnerMask);
            this.pnlPartner.Controls.Add(this.pLine2);
            this.pnlPartner.Controls.Add(this.pLine3);
            this.pnlPartner.Controls.Add(this.txtPartnerMask);
            this.pnlPartner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPartner.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPartner.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPartner.Location = new System.Drawing.Point(3, 557);
            this.pnlPartner.Name = "pnlPartner";
            this.pnlPartner.Size = new System.Drawing.Size(318, 129);
            this.pnlPartner.TabIndex = 107;
            // 
            // lblPartner
            // 
            this.lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(10, 8);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(122, 17);
            this.lblPartner.TabIndex = 12;
            this.lblPartner.Text = "Name";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxGroupBy
            // 
            this.cbxGroupBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxGroupBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxGroupBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxGroupBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGroupBy.FormattingEnabled = true;
            this.cbxGroupBy.Items.AddRange(new object[] {
            "Invoice",
            "Partner"});
            this.cbxGroupBy.Location = new System.Drawing.Point(138, 99);
            this.cbxGroupBy.Name = "cbxGroupBy";
            this.cbxGroupBy.SearchValueResetInterval = 2000D;
            this.cbxGroupBy.Size = new System.Drawing.Size(176, 23);
            this.cbxGroupBy.TabIndex = 0;
            this.cbxGroupBy.TranslateIt = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(10, 28);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(304, 23);
            this.cbxPartner.TabIndex = 0;
            this.cbxPartner.TranslateIt = false;
            // 
            // pLine1
            // 
            this.pLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine1.BackColor = System.Drawing.Color.Silver;
            this.pLine1.Gradient = true;
            this.pLine1.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine1.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine1.Location = new System.Drawing.Point(5, 59);
            this.pLine1.Name = "pLine1";
            this.pLine1.Size = new System.Drawing.Size(225, 1);
            this.pLine1.TabIndex = 100;
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblGroupBy.Int1 = 0;
            this.lblGroupBy.Location = new System.Drawing.Point(11, 102);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.pText1 = "";
            this.lblGroupBy.pText2 = "";
            this.lblGroupBy.pText3 = "";
            this.lblGroupBy.Size = new System.Drawing.Size(122, 17);
            this.lblGroupBy.TabIndex = 101;
            this.lblGroupBy.Text = "Group by";
            this.lblGroupBy.UseCompatibleTextRendering = true;
            // 
            // lblPartnerMask
            // 
            this.lblPartnerMask.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartnerMask.Int1 = 0;
            this.lblPartnerMask.Location = new System.Drawing.Point(10, 66);
            this.lblPartnerMask.Name = "lblPartnerMask";
            this.lblPartnerMask.pText1 = "";
            this.lblPartnerMask.pText2 = "";
            this.lblPartnerMask.pText3 = "";
            this.lblPartnerMask.Size = new System.Drawing.Size(122, 17);
            this.lblPartnerMask.TabIndex = 101;
            this.lblPartnerMask.Text = "Partner mask";
            this.lblPartnerMask.UseCompatibleTextRendering = true;
            // 
            // pLine2
            // 
            this.pLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine2.BackColor = System.Drawing.Color.Silver;
            this.pLine2.Gradient = true;
            this.pLine2.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine2.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine2.Location = new System.Drawing.Point(4, 91);
            this.pLine2.Name = "pLine2";
            this.pLine2.Size = new System.Drawing.Size(225, 1);
            this.pLine2.TabIndex = 104;
            // 
            // pLine3
            // 
            this.pLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine3.BackColor = System.Drawing.Color.Silver;
            this.pLine3.Gradient = true;
            this.pLine3.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine3.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine3.Location = new System.Drawing.Point(6, 6);
            this.pLine3.Name = "pLine3";
            this.pLine3.Size = new System.Drawing.Size(225, 1);
            this.pLine3.TabIndex = 99;
            // 
            // txtPartnerMask
            // 
            this.txtPartnerMask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartnerMask.BackColor = System.Drawing.Color.White;
            this.txtPartnerMask.DefaultValue = double.NaN;
            this.txtPartnerMask.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerMask.Location = new System.Drawing.Point(138, 63);
            this.txtPartnerMask.Name = "txtPartnerMask";
            this.txtPartnerMask.pColor = System.Drawing.Color.White;
            this.txtPartnerMask.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerMask.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPartnerMask.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerMask.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPartnerMask.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerMask.pText1 = "";
            this.txtPartnerMask.pText2 = "";
            this.txtPartnerMask.pText3 = "";
            this.txtPartnerMask.pType = TEditType.etText;
            this.txtPartnerMask.Size = new System.Drawing.Size(177, 22);
            this.txtPartnerMask.TabIndex = 1;
            this.txtPartnerMask.Value = "";
            // 
            // cpnlAmounts
            // 
            this.cpnlAmounts.Collapsed = true;
            this.cpnlAmounts.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpnlAmounts.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpnlAmounts.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnlAmounts.Controls.Add(this.pnlAmount);
            this.cpnlAmounts.Controls.Add(this.pnlVatAmount);
            this.cpnlAmounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpnlAmounts.FullHeight = 180;
            this.cpnlAmounts.FullWidth = 200;
            this.cpnlAmounts.Int1 = 0;
            this.cpnlAmounts.Int2 = 0;
            this.cpnlAmounts.Int3 = 0;
            this.cpnlAmounts.Int4 = 0;
            this.cpnlAmounts.Location = new System.Drawing.Point(3, 533);
            this.cpnlAmounts.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpnlAmounts.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpnlAmounts.Name = "cpnlAmounts";
            this.cpnlAmounts.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpnlAmounts.Size = new System.Drawing.Size(318, 24);
            this.cpnlAmounts.Str1 = null;
            this.cpnlAmounts.Str2 = null;
            this.cpnlAmounts.Str3 = null;
            this.cpnlAmounts.Str4 = null;
            this.cpnlAmounts.TabIndex = 1;
            this.cpnlAmounts.Title = "Amount filter";
            this.cpnlAmounts.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpnlAmounts.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpnlAmounts.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpnlAmounts.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.txtToValAmount);
            this.pnlAmount.Controls.Add(this.txtFromValAmount);
            this.pnlAmount.Controls.Add(this.txtValAmount);
            this.pnlAmount.Controls.Add(this.rbtAmountBetween);
            this.pnlAmount.Controls.Add(this.rbtAmount);
            this.pnlAmount.Controls.Add(this.lblAmount);
            this.pnlAmount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlAmount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlAmount.Location = new System.Drawing.Point(3, 24);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Size = new System.Drawing.Size(305, 75);
            this.pnlAmount.TabIndex = 95;
            // 
            // txtToValAmount
            // 
            this.txtToValAmount.BackColor = System.Drawing.Color.White;
            this.txtToValAmount.DefaultValue = double.NaN;
            this.txtToValAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValAmount.Location = new System.Drawing.Point(208, 47);
            this.txtToValAmount.Name = "txtToValAmount";
            this.txtToValAmount.pColor = System.Drawing.Color.White;
            this.txtToValAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtToValAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtToValAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValAmount.pText1 = "";
            this.txtToValAmount.pText2 = "";
            this.txtToValAmount.pText3 = "";
            this.txtToValAmount.pType = TEditType.etFloat;
            this.txtToValAmount.Size = new System.Drawing.Size(91, 22);
            this.txtToValAmount.TabIndex = 2;
            this.txtToValAmount.TabStop = false;
            this.txtToValAmount.Value = null;
            // 
            // txtFromValAmount
            // 
            this.txtFromValAmount.BackColor = System.Drawing.Color.White;
            this.txtFromValAmount.DefaultValue = double.NaN;
            this.txtFromValAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValAmount.Location = new System.Drawing.Point(113, 47);
            this.txtFromValAmount.Name = "txtFromValAmount";
            this.txtFromValAmount.pColor = System.Drawing.Color.White;
            this.txtFromValAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFromValAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFromValAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValAmount.pText1 = "";
            this.txtFromValAmount.pText2 = "";
            this.txtFromValAmount.pText3 = "";
            this.txtFromValAmount.pType = TEditType.etFloat;
            this.txtFromValAmount.Size = new System.Drawing.Size(91, 22);
            this.txtFromValAmount.TabIndex = 1;
            this.txtFromValAmount.TabStop = false;
            this.txtFromValAmount.Value = null;
            // 
            // txtValAmount
            // 
            this.txtValAmount.BackColor = System.Drawing.Color.White;
            this.txtValAmount.DefaultValue = double.NaN;
            this.txtValAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValAmount.Location = new System.Drawing.Point(12, 47);
            this.txtValAmount.Name = "txtValAmount";
            this.txtValAmount.pColor = System.Drawing.Color.White;
            this.txtValAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValAmount.pText1 = "";
            this.txtValAmount.pText2 = "";
            this.txtValAmount.pText3 = "";
            this.txtValAmount.pType = TEditType.etFloat;
            this.txtValAmount.Size = new System.Drawing.Size(91, 22);
            this.txtValAmount.TabIndex = 0;
            this.txtValAmount.TabStop = false;
            this.txtValAmount.Value = null;
            // 
            // rbtAmountBetween
            // 
            this.rbtAmountBetween.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbtAmountBetween.Location = new System.Drawing.Point(113, 22);
            this.rbtAmountBetween.Name = "rbtAmountBetween";
            this.rbtAmountBetween.Size = new System.Drawing.Size(155, 24);
            this.rbtAmountBetween.TabIndex = 96;
            this.rbtAmountBetween.Text = "Between";
            this.rbtAmountBetween.UseVisualStyleBackColor = true;
            this.rbtAmountBetween.CheckedChanged += new System.EventHandler(this.Rg_CheckedChanged);
            // 
            // rbtAmount
            // 
            this.rbtAmount.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbtAmount.Location = new System.Drawing.Point(11, 22);
            this.rbtAmount.Name = "rbtAmount";
            this.rbtAmount.Size = new System.Drawing.Size(98, 24);
            this.rbtAmount.TabIndex = 95;
            this.rbtAmount.Text = "Amount";
            this.rbtAmount.UseVisualStyleBackColor = true;
            this.rbtAmount.CheckedChanged += new System.EventHandler(this.Rg_CheckedChanged);
            // 
            // lblAmount
            // 
            this.lblAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new System.Drawing.Point(11, 5);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new System.Drawing.Size(237, 14);
            this.lblAmount.TabIndex = 94;
            this.lblAmount.Text = "Filter by amount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // pnlVatAmount
            // 
            this.pnlVatAmount.Controls.Add(this.txtToValVatAmount);
            this.pnlVatAmount.Controls.Add(this.txtFromValVatAmount);
            this.pnlVatAmount.Controls.Add(this.txtValVatAmount);
            this.pnlVatAmount.Controls.Add(this.rbtVatAmountBetween);
            this.pnlVatAmount.Controls.Add(this.rbtVatAmount);
            this.pnlVatAmount.Controls.Add(this.lblVatAmount);
            this.pnlVatAmount.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlVatAmount.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlVatAmount.Location = new System.Drawing.Point(3, 99);
            this.pnlVatAmount.Name = "pnlVatAmount";
            this.pnlVatAmount.Size = new System.Drawing.Size(305, 78);
            this.pnlVatAmount.TabIndex = 96;
            // 
            // txtToValVatAmount
            // 
            this.txtToValVatAmount.BackColor = System.Drawing.Color.White;
            this.txtToValVatAmount.DefaultValue = double.NaN;
            this.txtToValVatAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValVatAmount.Location = new System.Drawing.Point(208, 49);
            this.txtToValVatAmount.Name = "txtToValVatAmount";
            this.txtToValVatAmount.pColor = System.Drawing.Color.White;
            this.txtToValVatAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValVatAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtToValVatAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValVatAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtToValVatAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtToValVatAmount.pText1 = "";
            this.txtToValVatAmount.pText2 = "";
            this.txtToValVatAmount.pText3 = "";
            this.txtToValVatAmount.pType = TEditType.etFloat;
            this.txtToValVatAmount.Size = new System.Drawing.Size(91, 22);
            this.txtToValVatAmount.TabIndex = 2;
            this.txtToValVatAmount.TabStop = false;
            this.txtToValVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToValVatAmount.Value = null;
            // 
            // txtFromValVatAmount
            // 
            this.txtFromValVatAmount.BackColor = System.Drawing.Color.White;
            this.txtFromValVatAmount.DefaultValue = double.NaN;
            this.txtFromValVatAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValVatAmount.Location = new System.Drawing.Point(113, 49);
            this.txtFromValVatAmount.Name = "txtFromValVatAmount";
            this.txtFromValVatAmount.pColor = System.Drawing.Color.White;
            this.txtFromValVatAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValVatAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFromValVatAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValVatAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFromValVatAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFromValVatAmount.pText1 = "";
            this.txtFromValVatAmount.pText2 = "";
            this.txtFromValVatAmount.pText3 = "";
            this.txtFromValVatAmount.pType = TEditType.etFloat;
            this.txtFromValVatAmount.Size = new System.Drawing.Size(91, 22);
            this.txtFromValVatAmount.TabIndex = 1;
            this.txtFromValVatAmount.TabStop = false;
            this.txtFromValVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFromValVatAmount.Value = null;
            // 
            // txtValVatAmount
            // 
            this.txtValVatAmount.BackColor = System.Drawing.Color.White;
            this.txtValVatAmount.DefaultValue = double.NaN;
            this.txtValVatAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValVatAmount.Location = new System.Drawing.Point(12, 49);
            this.txtValVatAmount.Name = "txtValVatAmount";
            this.txtValVatAmount.pColor = System.Drawing.Color.White;
            this.txtValVatAmount.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValVatAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtValVatAmount.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValVatAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtValVatAmount.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtValVatAmount.pText1 = "";
            this.txtValVatAmount.pText2 = "";
            this.txtValVatAmount.pText3 = "";
            this.txtValVatAmount.pType = TEditType.etFloat;
            this.txtValVatAmount.Size = new System.Drawing.Size(91, 22);
            this.txtValVatAmount.TabIndex = 0;
            this.txtValVatAmount.TabStop = false;
            this.txtValVatAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValVatAmount.Value = null;
            // 
            // rbtVatAmountBetween
            // 
            this.rbtVatAmountBetween.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbtVatAmountBetween.Location = new System.Drawing.Point(113, 24);
            this.rbtVatAmountBetween.Name = "rbtVatAmountBetween";
            this.rbtVatAmountBetween.Size = new System.Drawing.Size(155, 24);
            this.rbtVatAmountBetween.TabIndex = 96;
            this.rbtVatAmountBetween.Text = "Between";
            this.rbtVatAmountBetween.UseVisualStyleBackColor = true;
            this.rbtVatAmountBetween.CheckedChanged += new System.EventHandler(this.RgVat_CheckedChanged);
            // 
            // rbtVatAmount
            // 
            this.rbtVatAmount.ForeColor = System.Drawing.Color.Gainsboro;
            this.rbtVatAmount.Location = new System.Drawing.Point(11, 24);
            this.rbtVatAmount.Name = "rbtVatAmount";
            this.rbtVatAmount.Size = new System.Drawing.Size(98, 24);
            this.rbtVatAmount.TabIndex = 95;
            this.rbtVatAmount.Text = "Amount";
            this.rbtVatAmount.UseVisualStyleBackColor = true;
            this.rbtVatAmount.CheckedChanged += new System.EventHandler(this.RgVat_CheckedChanged);
            // 
            // lblVatAmount
            // 
            this.lblVatAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblVatAmount.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblVatAmount.Int1 = 0;
            this.lblVatAmount.Location = new System.Drawing.Point(11, 7);
            this.lblVatAmount.Name = "lblVatAmount";
            this.lblVatAmount.pText1 = "";
            this.lblVatAmount.pText2 = "";
            this.lblVatAmount.pText3 = "";
            this.lblVatAmount.Size = new System.Drawing.Size(237, 14);
            this.lblVatAmount.TabIndex = 94;
            this.lblVatAmount.Text = "Filter by VAT amount";
            this.lblVatAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatAmount.UseCompatibleTextRendering = true;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.chbValueWithDecimals);
            this.pnlFilter.Controls.Add(this.chbIsVatPlusMinus);
            this.pnlFilter.Controls.Add(this.chbOnlyVATRepresentation);
            this.pnlFilter.Controls.Add(this.chbIsVatCategoryPurpose);
            this.pnlFilter.Controls.Add(this.uGLFilter);
            this.pnlFilter.Controls.Add(this.chbQualifierOnFullNumber);
            this.pnlFilter.Controls.Add(this.chbSeeVATPaymentAccount);
            this.pnlFilter.Controls.Add(this.pLine4);
            this.pnlFilter.Controls.Add(this.pnlPeriod);
            this.pnlFilter.Controls.Add(this.pLine5);
            this.pnlFilter.Controls.Add(this.pLine6);
            this.pnlFilter.Controls.Add(this.cbxPartnerQualifier);
            this.pnlFilter.Controls.Add(this.lblPartnerQualifier);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlFilter.Location = new System.Drawing.Point(3, 3);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(318, 530);
            this.pnlFilter.TabIndex = 0;
            // 
            // chbValueWithDecimals
            // 
            this.chbValueWithDecimals.AutoSize = true;
            this.chbValueWithDecimals.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbValueWithDecimals.Location = new System.Drawing.Point(16, 263);
            this.chbValueWithDecimals.Name = "chbValueWithDecimals";
            this.chbValueWithDecimals.Size = new System.Drawing.Size(173, 18);
            this.chbValueWithDecimals.TabIndex = 105;
            this.chbValueWithDecimals.Text = "Values with decimals";
            this.chbValueWithDecimals.UseVisualStyleBackColor = true;
            // 
            // chbIsVatPlusMinus
            // 
            this.chbIsVatPlusMinus.AutoSize = true;
            this.chbIsVatPlusMinus.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbIsVatPlusMinus.Location = new System.Drawing.Point(16, 239);
            this.chbIsVatPlusMinus.Name = "chbIsVatPlusMinus";
            this.chbIsVatPlusMinus.Size = new System.Drawing.Size(140, 18);
            this.chbIsVatPlusMinus.TabIndex = 104;
            this.chbIsVatPlusMinus.Text = "chbIsVatPlusMinus";
            this.chbIsVatPlusMinus.UseVisualStyleBackColor = true;
            // 
            // chbOnlyVATRepresentation
            // 
            this.chbOnlyVATRepresentation.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbOnlyVATRepresentation.Location = new System.Drawing.Point(16, 163);
            this.chbOnlyVATRepresentation.Name = "chbOnlyVATRepresentation";
            this.chbOnlyVATRepresentation.Size = new System.Drawing.Size(265, 24);
            this.chbOnlyVATRepresentation.TabIndex = 103;
            this.chbOnlyVATRepresentation.Text = "Only VAT representation";
            this.chbOnlyVATRepresentation.UseVisualStyleBackColor = true;
            this.chbOnlyVATRepresentation.CheckedChanged += new System.EventHandler(this.chbOnlyVATRepresentation_CheckedChanged);
            // 
            // chbIsVatCategoryPurpose
            // 
            this.chbIsVatCategoryPurpose.AutoSize = true;
            this.chbIsVatCategoryPurpose.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbIsVatCategoryPurpose.Location = new System.Drawing.Point(16, 215);
            this.chbIsVatCategoryPurpose.Name = "chbIsVatCategoryPurpose";
            this.chbIsVatCategoryPurpose.Size = new System.Drawing.Size(127, 18);
            this.chbIsVatCategoryPurpose.TabIndex = 102;
            this.chbIsVatCategoryPurpose.Text = "chbIsVatCategoryPurpose";
            this.chbIsVatCategoryPurpose.UseVisualStyleBackColor = true;
            // 
            // uGLFilter
            // 
            this.uGLFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uGLFilter.AutoSize = true;
            this.uGLFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uGLFilter.Location = new System.Drawing.Point(6, 301);
            this.uGLFilter.Name = "uGLFilter";
            this.uGLFilter.Size = new System.Drawing.Size(308, 171);
            this.uGLFilter.TabIndex = 99;
            // 
            // chbQualifierOnFullNumber
            // 
            this.chbQualifierOnFullNumber.Checked = true;
            this.chbQualifierOnFullNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbQualifierOnFullNumber.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbQualifierOnFullNumber.Location = new System.Drawing.Point(16, 190);
            this.chbQualifierOnFullNumber.Name = "chbQualifierOnFullNumber";
            this.chbQualifierOnFullNumber.Size = new System.Drawing.Size(265, 24);
            this.chbQualifierOnFullNumber.TabIndex = 1;
            this.chbQualifierOnFullNumber.Text = "chbQualifierOnFullNumber";
            this.chbQualifierOnFullNumber.UseVisualStyleBackColor = true;
            // 
            // chbSeeVATPaymentAccount
            // 
            this.chbSeeVATPaymentAccount.Checked = true;
            this.chbSeeVATPaymentAccount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSeeVATPaymentAccount.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbSeeVATPaymentAccount.Location = new System.Drawing.Point(16, 138);
            this.chbSeeVATPaymentAccount.Name = "chbSeeVATPaymentAccount";
            this.chbSeeVATPaymentAccount.Size = new System.Drawing.Size(265, 24);
            this.chbSeeVATPaymentAccount.TabIndex = 1;
            this.chbSeeVATPaymentAccount.Text = "See VAT payment account";
            this.chbSeeVATPaymentAccount.UseVisualStyleBackColor = true;
            this.chbSeeVATPaymentAccount.CheckedChanged += new System.EventHandler(this.chbSeeVATPaymentAccount_CheckedChanged);
            // 
            // pLine4
            // 
            this.pLine4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine4.BackColor = System.Drawing.Color.Silver;
            this.pLine4.Gradient = true;
            this.pLine4.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine4.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine4.Location = new System.Drawing.Point(11, 189);
            this.pLine4.Name = "pLine4";
            this.pLine4.Size = new System.Drawing.Size(234, 1);
            this.pLine4.TabIndex = 97;
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.nudYears);
            this.pnlPeriod.Controls.Add(this.lblYear);
            this.pnlPeriod.Controls.Add(this.cbxTimePeriodKeyList);
            this.pnlPeriod.Controls.Add(this.lblTimePeriod);
            this.pnlPeriod.Controls.Add(this.lblReportPeriod);
            this.pnlPeriod.Controls.Add(this.dtpBegin);
            this.pnlPeriod.Controls.Add(this.dtpEnd);
            this.pnlPeriod.Controls.Add(this.lblFrom);
            this.pnlPeriod.Controls.Add(this.lblTo);
            this.pnlPeriod.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlPeriod.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlPeriod.Location = new System.Drawing.Point(3, 6);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(306, 122);
            this.pnlPeriod.TabIndex = 0;
            // 
            // nudYears
            // 
            this.nudYears.Location = new System.Drawing.Point(9, 42);
            this.nudYears.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYears.Name = "nudYears";
            this.nudYears.Size = new System.Drawing.Size(79, 22);
            this.nudYears.TabIndex = 0;
            this.nudYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudYears.ValueChanged += new System.EventHandler(this.nudYears_ValueChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.ForeColor = System.Drawing.Color.Khaki;
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(9, 23);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(29, 19);
            this.lblYear.TabIndex = 98;
            this.lblYear.Text = "Year";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // cbxTimePeriodKeyList
            // 
            this.cbxTimePeriodKeyList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxTimePeriodKeyList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTimePeriodKeyList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxTimePeriodKeyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTimePeriodKeyList.FormattingEnabled = true;
            this.cbxTimePeriodKeyList.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December",
            "1st quarter",
            "2nd quarter",
            "3rd quarter",
            "4th quarter",
            "Whole year"});
            this.cbxTimePeriodKeyList.Location = new System.Drawing.Point(109, 41);
            this.cbxTimePeriodKeyList.Name = "cbxTimePeriodKeyList";
            this.cbxTimePeriodKeyList.SearchValueResetInterval = 2000D;
            this.cbxTimePeriodKeyList.Size = new System.Drawing.Size(121, 23);
            this.cbxTimePeriodKeyList.TabIndex = 1;
            this.cbxTimePeriodKeyList.TranslateIt = true;
            this.cbxTimePeriodKeyList.SelectedValueChanged += new System.EventHandler(this.cbxTimePeriodKeyList_SelectedValueChanged);
            // 
            // lblTimePeriod
            // 
            this.lblTimePeriod.AutoSize = true;
            this.lblTimePeriod.ForeColor = System.Drawing.Color.Khaki;
            this.lblTimePeriod.Int1 = 0;
            this.lblTimePeriod.Location = new System.Drawing.Point(109, 23);
            this.lblTimePeriod.Name = "lblTimePeriod";
            this.lblTimePeriod.pText1 = "";
            this.lblTimePeriod.pText2 = "";
            this.lblTimePeriod.pText3 = "";
            this.lblTimePeriod.Size = new System.Drawing.Size(47, 19);
            this.lblTimePeriod.TabIndex = 96;
            this.lblTimePeriod.Text = "Period";
            this.lblTimePeriod.UseCompatibleTextRendering = true;
            // 
            // lblReportPeriod
            // 
            this.lblReportPeriod.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblReportPeriod.ForeColor = System.Drawing.Color.Khaki;
            this.lblReportPeriod.Int1 = 0;
            this.lblReportPeriod.Location = new System.Drawing.Point(9, 6);
            this.lblReportPeriod.Name = "lblReportPeriod";
            this.lblReportPeriod.pText1 = "";
            this.lblReportPeriod.pText2 = "";
            this.lblReportPeriod.pText3 = "";
            this.lblReportPeriod.Size = new System.Drawing.Size(237, 14);
            this.lblReportPeriod.TabIndex = 95;
            this.lblReportPeriod.Text = "Report period";
            this.lblReportPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportPeriod.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 91);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(154, 91);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblFrom
            // 
            this.lblFrom.ForeColor = System.Drawing.Color.DarkGray;
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(9, 72);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(122, 17);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "From";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // lblTo
            // 
            this.lblTo.ForeColor = System.Drawing.Color.DarkGray;
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(154, 72);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(122, 17);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "To";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // pLine5
            // 
            this.pLine5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine5.BackColor = System.Drawing.Color.Silver;
            this.pLine5.Gradient = true;
            this.pLine5.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine5.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine5.Location = new System.Drawing.Point(11, 131);
            this.pLine5.Name = "pLine5";
            this.pLine5.Size = new System.Drawing.Size(234, 1);
            this.pLine5.TabIndex = 97;
            // 
            // pLine6
            // 
            this.pLine6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLine6.BackColor = System.Drawing.Color.Silver;
            this.pLine6.Gradient = true;
            this.pLine6.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            this.pLine6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
            this.pLine6.GradientStartColor = System.Drawing.Color.PowderBlue;
            this.pLine6.Location = new System.Drawing.Point(4, 523);
            this.pLine6.Name = "pLine6";
            this.pLine6.Size = new System.Drawing.Size(234, 1);
            this.pLine6.TabIndex = 98;
            // 
            // cbxPartnerQualifier
            // 
            this.cbxPartnerQualifier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxPartnerQualifier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartnerQualifier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartnerQualifier.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartnerQualifier.columnNames")));
            this.cbxPartnerQualifier.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartnerQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartnerQualifier.FormattingEnabled = true;
            this.cbxPartnerQualifier.Location = new System.Drawing.Point(11, 492);
            this.cbxPartnerQualifier.Name = "cbxPartnerQualifier";
            this.cbxPartnerQualifier.Size = new System.Drawing.Size(303, 23);
            this.cbxPartnerQualifier.TabIndex = 4;
            // 
            // lblPartnerQualifier
            // 
            this.lblPartnerQualifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPartnerQualifier.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartnerQualifier.Int1 = 0;
            this.lblPartnerQualifier.Location = new System.Drawing.Point(11, 475);
            this.lblPartnerQualifier.Name = "lblPartnerQualifier";
            this.lblPartnerQualifier.pText1 = "";
            this.lblPartnerQualifier.pText2 = "";
            this.lblPartnerQualifier.pText3 = "";
            this.lblPartnerQualifier.Size = new System.Drawing.Size(237, 14);
            this.lblPartnerQualifier.TabIndex = 93;
            this.lblPartnerQualifier.Text = "PDV grupa";
            this.lblPartnerQualifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPartnerQualifier.UseCompatibleTextRendering = true;
            // 
            // BTStart
            // 
            this.BTStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTStart.Location = new System.Drawing.Point(233, 618);
            this.BTStart.Name = "BTStart";
            this.BTStart.Size = new System.Drawing.Size(100, 27);
            this.BTStart.TabIndex = 2;
            this.BTStart.Text = "Start";
            this.BTStart.UseVisualStyleBackColor = true;
            this.BTStart.Click += new System.EventHandler(this.BTStart_Click);
            // 
            // dlgRepVatListFromJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 688);
            this.Name = "dlgRepVatListFromJournal";
            this.Text = "[{184499}[Division]]";
            this.Load += new System.EventHandler(this.dlgRepVatListFromJournal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRepTransactionD2_KeyDown);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlPartner.ResumeLayout(false);
            this.pnlPartner.PerformLayout();
            this.cpnlAmounts.ResumeLayout(false);
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.pnlVatAmount.ResumeLayout(false);
            this.pnlVatAmount.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYears)).EndInit();
            this.ResumeLayout(false);

        }

        private pComponents.pPanel pnlMain;
        private pComponents.pPanel pnlPartner;
        private pComponents.pLabel lblPartner;
        private pComponents.pComboBox cbxGroupBy;
        private pComponents.pComboBox cbxPartner;
        private pComponents.pPanel pLine1;
        private pComponents.pLabel lblGroupBy;
        private pComponents.pLabel lblPartnerMask;
        private pComponents.pPanel pLine2;
        private pComponents.pPanel pLine3;
        private pComponents.pTextBox txtPartnerMask;
        private pComponents.pCollapsePanel cpnlAmounts;
        private pComponents.pPanel pnlAmount;
        private pComponents.pTextBox txtToValAmount;
        private pComponents.pTextBox txtFromValAmount;
        private pComponents.pTextBox txtValAmount;
        private pComponents.pRadioButton rbtAmountBetween;
        private pComponents.pRadioButton rbtAmount;
        private pComponents.pLabel lblAmount;
        private pComponents.pPanel pnlVatAmount;
        private pComponents.pTextBox txtToValVatAmount;
        private pComponents.pTextBox txtFromValVatAmount;
        private pComponents.pTextBox txtValVatAmount;
        private pComponents.pRadioButton rbtVatAmountBetween;
        private pComponents.pRadioButton rbtVatAmount;
        private pComponents.pLabel lblVatAmount;
        private pComponents.pPanel pnlFilter;
        private ima.UserControls.ucGLRepFilter uGLFilter;
        private pComponents.pCheckBox chbQualifierOnFullNumber;
        private pComponents.pCheckBox chbSeeVATPaymentAccount;
        private pComponents.pPanel pLine4;
        private pComponents.pPanel pnlPeriod;
        private pComponents.pNumericUpDown nudYears;
        private pComponents.pLabel lblYear;
        private pComponents.pComboBox cbxTimePeriodKeyList;
        private pComponents.pLabel lblTimePeriod;
        private pComponents.pLabel lblReportPeriod;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblFrom;
        private pComponents.pLabel lblTo;
        private pComponents.pPanel pLine5;
        private pComponents.pPanel pLine6;
        private pComponents.pMultiColumnCombo cbxPartnerQualifier;
        private pComponents.pLabel lblPartnerQualifier;
        private pComponents.pButton BTStart;
        private pComponents.pCheckBox chbIsVatCategoryPurpose;
        private pComponents.pCheckBox chbOnlyVATRepresentation;
        private pComponents.pCheckBox chbIsVatPlusMinus;
        private pComponents.pCheckBox chbValueWithDecimals;
    }
}
