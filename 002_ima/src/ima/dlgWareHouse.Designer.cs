using Utils;
using pComponents;
using pCommon;
namespace ima
{
    partial class dlgWareHouse
    {
        private pLabel lblName;

        private pTextBox txtName;

        #region Tabs

        private pTabControl tcWarehouse;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpEmployees;
        private pLabel lblTabGeneral;
        private pLabel lblTabEmployees;

        #endregion

        #region Tab EmployeeWarehouse Components

        private pDBGridViewSpecial_Ima2 dbgEmployees;

        #endregion

        private pLabel lblEmployeesHeader;

        private pPanel pnlEmployeesButtons;

        #region Top Buttons

        private pToolButton btnDelete, btnAdd;
        private pToolButton btnRefresh;
        private pToolButton btnEdit;

        #endregion

        private pComboBox cbPartner;
        private pComboBox cbEmployee;
        private pComboBox cbVehicle;
        private pLabel lblTypeHeader;

        #region Radio Buttons
        private pRadioButton rbVehicle;
        private pRadioButton rbEmployee;
        private pRadioButton rbOwn;
        private pRadioButton rbPartner;

        #endregion
        private pPanel pnlEmployeesGrid;
        private pPanel pnlEmployeesTitle;
        private pCheckBox chkTopFlag;
        private pCheckBox chkGeneralFlag;
        private pToolButton btnPartnerWarehouse;
        private pLabel lblPartnerWarehouse;

        private System.ComponentModel.IContainer components = null;

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        pMultiColumnCombo cbPartnerWarehouse;

        #endregion

        #region Visual Studio handled code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgWareHouse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.tcWarehouse = new pComponents.pTabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.btnPartnerWarehouse = new pComponents.pToolButton();
            this.lblPartnerWarehouse = new pComponents.pLabel();
            this.cbPartnerWarehouse = new pComponents.pMultiColumnCombo();
            this.chkGeneralFlag = new pComponents.pCheckBox();
            this.rbVehicle = new pComponents.pRadioButton();
            this.rbEmployee = new pComponents.pRadioButton();
            this.rbOwn = new pComponents.pRadioButton();
            this.rbPartner = new pComponents.pRadioButton();
            this.lblTypeHeader = new pComponents.pLabel();
            this.cbPartner = new pComponents.pComboBox();
            this.cbVehicle = new pComponents.pComboBox();
            this.cbEmployee = new pComponents.pComboBox();
            this.tpEmployees = new System.Windows.Forms.TabPage();
            this.pnlEmployeesGrid = new pComponents.pPanel();
            this.dbgEmployees = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlEmployeesButtons = new pComponents.pPanel();
            this.btnEdit = new pComponents.pToolButton();
            this.btnRefresh = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnAdd = new pComponents.pToolButton();
            this.pnlEmployeesTitle = new pComponents.pPanel();
            this.lblEmployeesHeader = new pComponents.pLabel();
            this.lblTabGeneral = new pComponents.pLabel();
            this.lblTabEmployees = new pComponents.pLabel();
            this.chkTopFlag = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).BeginInit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tcWarehouse.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpEmployees.SuspendLayout();
            this.pnlEmployeesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgEmployees)).BeginInit();
            this.pnlEmployeesButtons.SuspendLayout();
            this.pnlEmployeesTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.lblTabEmployees);
            this.pnlLeftMenu.Controls.Add(this.lblTabGeneral);
            this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlLeftMenu.Size = new System.Drawing.Size(200, 500);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgLeftMenu, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblTabGeneral, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblTabEmployees, 0);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkTopFlag);
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlTop.Size = new System.Drawing.Size(675, 63);
            this.pnlTop.Controls.SetChildIndex(this.txtName, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblName, 0);
            this.pnlTop.Controls.SetChildIndex(this.chkTopFlag, 0);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tcWarehouse);
            this.pnlCenter.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pnlCenter.Location = new System.Drawing.Point(200, 63);
            this.pnlCenter.Size = new System.Drawing.Size(675, 437);
            // 
            // imgLeftMenu
            // 
            this.imgLeftMenu.Location = new System.Drawing.Point(0, 366);
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 500);
            this.pPanel1.Size = new System.Drawing.Size(875, 36);
            this.pPanel1.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(675, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Edit-icon.png");
            this.imlGridMenu.Images.SetKeyName(1, "4.png");
            this.imlGridMenu.Images.SetKeyName(2, "document-add.png");
            this.imlGridMenu.Images.SetKeyName(3, "document-edit.png");
            this.imlGridMenu.Images.SetKeyName(4, "document-delete.png");
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(18, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(646, 19);
            this.lblName.TabIndex = 3;
            this.lblName.Text = A._2390_6;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font(A._720, 9F);
            this.txtName.Location = new System.Drawing.Point(18, 31);
            this.txtName.MaxLength = 225;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font(A._720, 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font(A._720, 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font(A._720, 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(287, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Value = A._640;
            // 
            // tcWarehouse
            // 
            this.tcWarehouse.Controls.Add(this.tpGeneral);
            this.tcWarehouse.Controls.Add(this.tpEmployees);
            this.tcWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcWarehouse.Location = new System.Drawing.Point(0, 0);
            this.tcWarehouse.Name = "tcWarehouse";
            this.tcWarehouse.SelectedIndex = 0;
            this.tcWarehouse.Size = new System.Drawing.Size(675, 437);
            this.tcWarehouse.TabIndex = 0;
            this.tcWarehouse.SelectedIndexChanged += new System.EventHandler(this.tpWareSelect);
            // 
            // tpGeneral
            // 
            this.tpGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpGeneral.Controls.Add(this.btnPartnerWarehouse);
            this.tpGeneral.Controls.Add(this.lblPartnerWarehouse);
            this.tpGeneral.Controls.Add(this.cbPartnerWarehouse);
            this.tpGeneral.Controls.Add(this.chkGeneralFlag);
            this.tpGeneral.Controls.Add(this.rbVehicle);
            this.tpGeneral.Controls.Add(this.rbEmployee);
            this.tpGeneral.Controls.Add(this.rbOwn);
            this.tpGeneral.Controls.Add(this.rbPartner);
            this.tpGeneral.Controls.Add(this.lblTypeHeader);
            this.tpGeneral.Controls.Add(this.cbPartner);
            this.tpGeneral.Controls.Add(this.cbVehicle);
            this.tpGeneral.Controls.Add(this.cbEmployee);
            this.tpGeneral.Location = new System.Drawing.Point(4, 24);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(667, 409);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = A._3724703;
            // 
            // btnPartnerWarehouse
            // 
            this.btnPartnerWarehouse.BackColor = System.Drawing.Color.Transparent;
            this.btnPartnerWarehouse.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnPartnerWarehouse.Checked = false;
            this.btnPartnerWarehouse.Down = false;
            this.btnPartnerWarehouse.FlatAppearance.BorderSize = 0;
            this.btnPartnerWarehouse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnPartnerWarehouse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnPartnerWarehouse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartnerWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnPartnerWarehouse.FormNameToStart = "";
            this.btnPartnerWarehouse.Image = global::ima.Properties.Resources.document_add;
            this.btnPartnerWarehouse.Location = new System.Drawing.Point(280, 278);
            this.btnPartnerWarehouse.Name = "btnPartnerWarehouse";
            this.btnPartnerWarehouse.RightName = "";
            this.btnPartnerWarehouse.Size = new System.Drawing.Size(22, 22);
            this.btnPartnerWarehouse.TabIndex = 117;
            this.btnPartnerWarehouse.UseVisualStyleBackColor = false;
            this.btnPartnerWarehouse.Click += new System.EventHandler(this.btnWarehouseEditClick);
            // 
            // lblPartnerWarehouse
            // 
            this.lblPartnerWarehouse.Int1 = 0;
            this.lblPartnerWarehouse.Location = new System.Drawing.Point(14, 259);
            this.lblPartnerWarehouse.Name = "lblPartnerWarehouse";
            this.lblPartnerWarehouse.pText1 = "";
            this.lblPartnerWarehouse.pText2 = "";
            this.lblPartnerWarehouse.pText3 = "";
            this.lblPartnerWarehouse.Size = new System.Drawing.Size(288, 17);
            this.lblPartnerWarehouse.TabIndex = 116;
            this.lblPartnerWarehouse.Text = A.PartnerWarehouseLabel;
            this.lblPartnerWarehouse.UseCompatibleTextRendering = true;
            // 
            // cbPartnerWarehouse
            // 
            this.cbPartnerWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartnerWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartnerWarehouse.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPartnerWarehouse.columnNames")));
            this.cbPartnerWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPartnerWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartnerWarehouse.FormattingEnabled = true;
            this.cbPartnerWarehouse.Location = new System.Drawing.Point(14, 279);
            this.cbPartnerWarehouse.Name = "cbPartnerWarehouse";
            this.cbPartnerWarehouse.Size = new System.Drawing.Size(261, 23);
            this.cbPartnerWarehouse.TabIndex = 5;
            // 
            // chkGeneralFlag
            // 
            this.chkGeneralFlag.Location = new System.Drawing.Point(243, 38);
            this.chkGeneralFlag.Name = "chkGeneralFlag";
            this.chkGeneralFlag.Size = new System.Drawing.Size(224, 24);
            this.chkGeneralFlag.TabIndex = 1;
            this.chkGeneralFlag.Text = A._4050567;
            this.chkGeneralFlag.UseVisualStyleBackColor = true;
            // 
            // rbVehicle
            // 
            this.rbVehicle.Location = new System.Drawing.Point(14, 181);
            this.rbVehicle.Name = A._veh;
            this.rbVehicle.Size = new System.Drawing.Size(167, 19);
            this.rbVehicle.TabIndex = 3;
            this.rbVehicle.Text = A._7836216;
            this.rbVehicle.UseVisualStyleBackColor = true;
            this.rbVehicle.CheckedChanged += new System.EventHandler(this.pRadioButton_CheckedChanged);
            // 
            // rbEmployee
            // 
            this.rbEmployee.Location = new System.Drawing.Point(14, 122);
            this.rbEmployee.Name = A._empl;
            this.rbEmployee.Size = new System.Drawing.Size(167, 19);
            this.rbEmployee.TabIndex = 2;
            this.rbEmployee.Text = A._1797182;
            this.rbEmployee.UseVisualStyleBackColor = true;
            this.rbEmployee.CheckedChanged += new System.EventHandler(this.pRadioButton_CheckedChanged);
            // 
            // rbOwn
            // 
            this.rbOwn.Checked = true;
            this.rbOwn.Location = new System.Drawing.Point(14, 40);
            this.rbOwn.Name = A._own;
            this.rbOwn.Size = new System.Drawing.Size(155, 19);
            this.rbOwn.TabIndex = 0;
            this.rbOwn.TabStop = true;
            this.rbOwn.Text = A._3113838;
            this.rbOwn.UseVisualStyleBackColor = true;
            this.rbOwn.CheckedChanged += new System.EventHandler(this.pRadioButton_CheckedChanged);
            // 
            // rbPartner
            // 
            this.rbPartner.Location = new System.Drawing.Point(14, 65);
            this.rbPartner.Name = A._part;
            this.rbPartner.Size = new System.Drawing.Size(295, 19);
            this.rbPartner.TabIndex = 1;
            this.rbPartner.Text = A._4053224;
            this.rbPartner.UseVisualStyleBackColor = true;
            this.rbPartner.CheckedChanged += new System.EventHandler(this.pRadioButton_CheckedChanged);
            // 
            // lblTypeHeader
            // 
            this.lblTypeHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTypeHeader.Font = new System.Drawing.Font(A._720, 9F, System.Drawing.FontStyle.Bold);
            this.lblTypeHeader.Int1 = 0;
            this.lblTypeHeader.Location = new System.Drawing.Point(6, 3);
            this.lblTypeHeader.Name = "lblTypeHeader";
            this.lblTypeHeader.pText1 = "";
            this.lblTypeHeader.pText2 = "";
            this.lblTypeHeader.pText3 = "";
            this.lblTypeHeader.Size = new System.Drawing.Size(652, 23);
            this.lblTypeHeader.TabIndex = 15;
            this.lblTypeHeader.Text = A._360;
            this.lblTypeHeader.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTypeHeader.UseCompatibleTextRendering = true;
            // 
            // cbPartner
            // 
            this.cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(14, 90);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.SearchValueResetInterval = 2000D;
            this.cbPartner.Size = new System.Drawing.Size(453, 23);
            this.cbPartner.TabIndex = 2;
            this.cbPartner.TranslateIt = false;
            // 
            // cbVehicle
            // 
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbVehicle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicle.Enabled = false;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.Location = new System.Drawing.Point(14, 206);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.SearchValueResetInterval = 2000D;
            this.cbVehicle.Size = new System.Drawing.Size(453, 23);
            this.cbVehicle.TabIndex = 4;
            this.cbVehicle.TranslateIt = false;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.Enabled = false;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(14, 147);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.SearchValueResetInterval = 2000D;
            this.cbEmployee.Size = new System.Drawing.Size(453, 23);
            this.cbEmployee.TabIndex = 3;
            this.cbEmployee.TranslateIt = false;
            // 
            // tpEmployees
            // 
            this.tpEmployees.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpEmployees.Controls.Add(this.pnlEmployeesGrid);
            this.tpEmployees.Controls.Add(this.pnlEmployeesTitle);
            this.tpEmployees.Location = new System.Drawing.Point(4, 24);
            this.tpEmployees.Name = "tpEmployees";
            this.tpEmployees.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmployees.Size = new System.Drawing.Size(667, 409);
            this.tpEmployees.TabIndex = 1;
            this.tpEmployees.Text = A._3204365;
            // 
            // pnlEmployeesGrid
            // 
            this.pnlEmployeesGrid.Controls.Add(this.dbgEmployees);
            this.pnlEmployeesGrid.Controls.Add(this.pnlEmployeesButtons);
            this.pnlEmployeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmployeesGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEmployeesGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEmployeesGrid.Location = new System.Drawing.Point(3, 37);
            this.pnlEmployeesGrid.Name = "pnlEmployeesGrid";
            this.pnlEmployeesGrid.Size = new System.Drawing.Size(661, 369);
            this.pnlEmployeesGrid.TabIndex = 109;
            // 
            // dbgEmployees
            // 
            this.dbgEmployees.AllowUserToAddRows = false;
            this.dbgEmployees.AllowUserToDeleteRows = false;
            this.dbgEmployees.BackgroundColor = System.Drawing.Color.Silver;
            this.dbgEmployees.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(A._720, 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgEmployees.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(A._720, 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgEmployees.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgEmployees.DisplayBlobRectangle = true;
            this.dbgEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbgEmployees.GridSettings = grs;
            this.dbgEmployees.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgEmployees.HiddenFields")));
            this.dbgEmployees.HideFieldsSetAsHidden = true;
            this.dbgEmployees.Language = null;
            this.dbgEmployees.Location = new System.Drawing.Point(0, 28);
            this.dbgEmployees.MenuImageList = null;
            this.dbgEmployees.MultiSelect = false;
            this.dbgEmployees.Name = "dbgEmployees";
            this.dbgEmployees.NoOrderFields = "";
            this.dbgEmployees.OrderingColumnDiffColor = true;
            this.dbgEmployees.ReadOnly = true;
            this.dbgEmployees.RowHeadersVisible = false;
            this.dbgEmployees.RowHeadersWidth = 25;
            this.dbgEmployees.RowTemplate.Height = 17;
            this.dbgEmployees.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgEmployees.ShowChecks = false;
            this.dbgEmployees.ShowColProp = true;
            this.dbgEmployees.ShowExport = true;
            this.dbgEmployees.ShowZeros = true;
            this.dbgEmployees.Size = new System.Drawing.Size(661, 341);
            this.dbgEmployees.StandardTab = true;
            this.dbgEmployees.TabIndex = 107;
            this.dbgEmployees.TabStop = false;
            this.dbgEmployees.WrapTitle = false;
            // 
            // pnlEmployeesButtons
            // 
            this.pnlEmployeesButtons.Controls.Add(this.btnEdit);
            this.pnlEmployeesButtons.Controls.Add(this.btnRefresh);
            this.pnlEmployeesButtons.Controls.Add(this.btnDelete);
            this.pnlEmployeesButtons.Controls.Add(this.btnAdd);
            this.pnlEmployeesButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmployeesButtons.Gradient = true;
            this.pnlEmployeesButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEmployeesButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEmployeesButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlEmployeesButtons.Name = "pnlEmployeesButtons";
            this.pnlEmployeesButtons.Size = new System.Drawing.Size(661, 28);
            this.pnlEmployeesButtons.TabIndex = 106;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = A.Database_OpenWhitESU;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnWarehouseEmpAddClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnRefresh.Checked = false;
            this.btnRefresh.Down = false;
            this.btnRefresh.Enabled = false;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnRefresh.FormNameToStart = "";
            this.btnRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point(272, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightName = "";
            this.btnRefresh.Size = new System.Drawing.Size(96, 28);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = A.Ima_WarehouseDialog_Refresh;
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefreshClick);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.Enabled = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(181, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = A.Ima_WarehouseDialog_Delete;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.DelWareSelectGridRowClick);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAdd.Checked = false;
            this.btnAdd.Down = false;
            this.btnAdd.Enabled = false;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAdd.FormNameToStart = "";
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.Location = new System.Drawing.Point(3, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = A.Ima_WarehouseDialog_Add;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnWarehouseEmpAddClick);
            // 
            // pnlEmployeesTitle
            // 
            this.pnlEmployeesTitle.Controls.Add(this.lblEmployeesHeader);
            this.pnlEmployeesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmployeesTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlEmployeesTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlEmployeesTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlEmployeesTitle.Name = "pnlEmployeesTitle";
            this.pnlEmployeesTitle.Size = new System.Drawing.Size(661, 34);
            this.pnlEmployeesTitle.TabIndex = 108;
            // 
            // lblEmployeesHeader
            // 
            this.lblEmployeesHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmployeesHeader.Font = new System.Drawing.Font(A._720, 9F, System.Drawing.FontStyle.Bold);
            this.lblEmployeesHeader.Int1 = 0;
            this.lblEmployeesHeader.Location = new System.Drawing.Point(3, 0);
            this.lblEmployeesHeader.Name = "lblEmployeesHeader";
            this.lblEmployeesHeader.pText1 = "";
            this.lblEmployeesHeader.pText2 = "";
            this.lblEmployeesHeader.pText3 = "";
            this.lblEmployeesHeader.Size = new System.Drawing.Size(294, 23);
            this.lblEmployeesHeader.TabIndex = 3;
            this.lblEmployeesHeader.Text = A._3204365;
            this.lblEmployeesHeader.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblEmployeesHeader.UseCompatibleTextRendering = true;
            // 
            // lblTabGeneral
            // 
            this.lblTabGeneral.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTabGeneral.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTabGeneral.Int1 = 0;
            this.lblTabGeneral.Location = new System.Drawing.Point(12, 31);
            this.lblTabGeneral.Name = "lblTabGeneral";
            this.lblTabGeneral.pText1 = "";
            this.lblTabGeneral.pText2 = "";
            this.lblTabGeneral.pText3 = "";
            this.lblTabGeneral.Size = new System.Drawing.Size(165, 22);
            this.lblTabGeneral.TabIndex = 28;
            this.lblTabGeneral.Tag = A._3204293;
            this.lblTabGeneral.Text = A._360;
            this.lblTabGeneral.UseCompatibleTextRendering = true;
            this.lblTabGeneral.Click += new System.EventHandler(this.ShowTabClick);
            this.lblTabGeneral.MouseEnter += new System.EventHandler(this.ShowTabMouseEnter);
            this.lblTabGeneral.MouseLeave += new System.EventHandler(this.ShowTabMouseLeave);
            // 
            // lblTabEmployees
            // 
            this.lblTabEmployees.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTabEmployees.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTabEmployees.Int1 = 0;
            this.lblTabEmployees.Location = new System.Drawing.Point(12, 53);
            this.lblTabEmployees.Name = "lblTabEmployees";
            this.lblTabEmployees.pText1 = "";
            this.lblTabEmployees.pText2 = "";
            this.lblTabEmployees.pText3 = "";
            this.lblTabEmployees.Size = new System.Drawing.Size(165, 22);
            this.lblTabEmployees.TabIndex = 28;
            this.lblTabEmployees.Tag = A._3204379;
            this.lblTabEmployees.Text = A._3204365;
            this.lblTabEmployees.UseCompatibleTextRendering = true;
            this.lblTabEmployees.Click += new System.EventHandler(this.ShowTabClick);
            this.lblTabEmployees.MouseEnter += new System.EventHandler(this.ShowTabMouseEnter);
            this.lblTabEmployees.MouseLeave += new System.EventHandler(this.ShowTabMouseLeave);
            // 
            // chkTopFlag
            // 
            this.chkTopFlag.Location = new System.Drawing.Point(311, 31);
            this.chkTopFlag.Name = "chkTopFlag";
            this.chkTopFlag.Size = new System.Drawing.Size(224, 24);
            this.chkTopFlag.TabIndex = 3;
            this.chkTopFlag.Text = A.VAT70;
            this.chkTopFlag.UseVisualStyleBackColor = true;
            // 
            // dlgWareHouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 536);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(568, 396);
            this.Name = A._155;
            this.SaveSettings = true;
            this.Text = A._122_5;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgWareHouseFormClosing);
            this.Load += new System.EventHandler(this.dlgWareHouseFormLoad);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftMenu)).EndInit();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tcWarehouse.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpEmployees.ResumeLayout(false);
            this.pnlEmployeesGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgEmployees)).EndInit();
            this.pnlEmployeesButtons.ResumeLayout(false);
            this.pnlEmployeesTitle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
