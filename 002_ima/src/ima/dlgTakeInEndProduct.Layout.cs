/*
 * Lays out a resizable dialog and wires its events. InitializeComponent suspends layout on each
 * container, sets properties, attaches handlers for grid edits, buttons, field Enter/Leave and
 * form Load/Closing, then resumes layout. A grid panel fills the upper area over the button strip.
 * Inside it, three top-docked panels stack in reverse add order, so the last one added, pPanel8,
 * lands at y 0, then pPanel10 at 90, then pPanel5 at 141. The grid fills whatever is left below
 * them.
 */
namespace ima {
	public partial class dlgTakeInEndProduct : Repository.dlgBase {
		private pComponents.pPanel pPanel2, pPanel4;
		private pComponents.pPanel pPanel5, pPanel11;
		/// <summary>
		/// cmQuantity is the only visible column not set read-only, and EditOnEnter opens it on the
		/// first click.
		/// </summary>
		private pComponents.pDBGridViewSimple pDBGridViewSimple1;
		private pComponents.pLabel pLabel25, pLabel21, pLabel22, pLabel20;
		private pComponents.pTextBox edMaterial;
		private pComponents.pTextBox pTextBox10;
		private pComponents.pSpecialDateTimePicker pDateTimePicker3;
		/// <summary>
		/// pWStartDate sits above pDateTimePicker1, whose handlers are EndDate_Enter/Leave.
		/// pWEndDate sits above pDateTimePicker2, which uses the StartDate handlers.
		/// </summary>
		private pComponents.pLabel pWEndDate, pWStartDate;
		private pComponents.pTextBox pTextBox8;
		private pComponents.pLabel pLabel23;
		private pComponents.pToolButton pToolButton1;
		private pComponents.pPanel pPanelToFormat;
		private pComponents.pPanel pPanel6;
		private UserControls.ucNoSeries ucLotNoSeries;
		private System.Windows.Forms.DataGridViewImageColumn cmSerialDef;
		private System.Windows.Forms.DataGridViewImageColumn cmStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmSSCCNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmPalletNumber;
		private System.Windows.Forms.DataGridViewImageColumn cmPalletSSCC;
		private pComponents.pMultiColumnComboColumn cmItemNo;
		private pComponents.pTextBoxColumn cmDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmLotNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmExpireDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmSerialNumber;
		private pComponents.pTextBoxColumn cmQuantity;
		private System.Windows.Forms.DataGridViewTextBoxColumn cmWarehouseEntryNo;
		private pComponents.pMultiColumnComboColumn cmBinCode;
		private pComponents.pLabel pLabel10;
		private ucBarCode pEdBarcode;
		private pComponents.pPanel pPanel7;
		private pComponents.pCheckBox cbOnlyLast;
		private pComponents.pToolButton pToolButton3;
		private pComponents.pLabel pLabel11;
		private pComponents.pButton cbLaiKoodit;
		private pComponents.pButton btnDelete;
		private pComponents.pButton btnPerusteet;
		private pComponents.pPanel pPanel8;
		private pComponents.pTableLayoutPanel tableLayoutPanel1;
		private pComponents.pLabel pLabel13;
		private pComponents.pLabel pLabel15;
		private pComponents.pLabel pLabel12;
		private pComponents.pLabel pLabel8;
		private pComponents.pLabel pLblPayload;
		private pComponents.pLabel edItemTrackingCode;
		private pComponents.pLabel edSerialConfTxt;
		private pComponents.pLabel pLabel19;
		private pComponents.pTextBox pEdPayload;
		private pComponents.pTextBox pEdPayload2;
		private pComponents.pPanel pPanel10;
		private pComponents.pMultiColumnCombo pEdItemRegNo;
		private pComponents.pMultiColumnCombo pEdNumMal;
		private pComponents.pSpecialDateTimePicker pDateTimePicker1;
		private pComponents.pSpecialDateTimePicker pDateTimePicker2;
		private pComponents.pPanel pPanel9;
		private pComponents.pLabel pLabel6;
		private pComponents.pLabel pLabel7;


/// <summary>
/// The final SetChildIndex calls bring pPanel1 to the front, so the 36-pixel button strip at y 612
/// stays above the 611-pixel grid panel.
/// </summary>
private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgTakeInEndProduct));
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
this.pPanel2 = new pComponents.pPanel();
this.pDBGridViewSimple1 = new pComponents.pDBGridViewSimple();
this.cmSerialDef = new System.Windows.Forms.DataGridViewImageColumn();
this.cmStatus = new System.Windows.Forms.DataGridViewImageColumn();
this.cmSSCCNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmPalletNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmPalletSSCC = new System.Windows.Forms.DataGridViewImageColumn();
this.cmItemNo = new pComponents.pMultiColumnComboColumn();
this.cmDescription = new pComponents.pTextBoxColumn();
this.cmLotNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmExpireDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmQuantity = new pComponents.pTextBoxColumn();
this.cmWarehouseEntryNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.cmBinCode = new pComponents.pMultiColumnComboColumn();
this.pPanel11 = new pComponents.pPanel();
this.pLabel25 = new pComponents.pLabel();
this.pPanel5 = new pComponents.pPanel();
this.pEdPayload = new pComponents.pTextBox();
this.pLabel19 = new pComponents.pLabel();
this.pLabel22 = new pComponents.pLabel();
this.pLabel20 = new pComponents.pLabel();
this.btnPerusteet = new pComponents.pButton();
this.pLblPayload = new pComponents.pLabel();
this.pEdPayload2 = new pComponents.pTextBox();
this.cbOnlyLast = new pComponents.pCheckBox();
this.pEdNumMal = new pComponents.pMultiColumnCombo();
this.pLabel15 = new pComponents.pLabel();
this.pDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
this.pDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
this.pWStartDate = new pComponents.pLabel();
this.pWEndDate = new pComponents.pLabel();
this.pPanel6 = new pComponents.pPanel();
this.pLabel21 = new pComponents.pLabel();
this.edMaterial = new pComponents.pTextBox();
this.pLabel6 = new pComponents.pLabel();
this.pToolButton3 = new pComponents.pToolButton();
this.pTextBox8 = new pComponents.pTextBox();
this.pTextBox10 = new pComponents.pTextBox();
this.pLabel11 = new pComponents.pLabel();
this.pLabel7 = new pComponents.pLabel();
this.pToolButton1 = new pComponents.pToolButton();
this.pLabel12 = new pComponents.pLabel();
this.pPanel10 = new pComponents.pPanel();
this.pPanel7 = new pComponents.pPanel();
this.pEdItemRegNo = new pComponents.pMultiColumnCombo();
this.pLabel8 = new pComponents.pLabel();
this.pLabel10 = new pComponents.pLabel();
this.pDateTimePicker3 = new pComponents.pSpecialDateTimePicker();
this.pPanel8 = new pComponents.pPanel();
this.ucLotNoSeries = new ima.UserControls.ucNoSeries();
this.pEdBarcode = new ima.ucBarCode();
this.pPanel4 = new pComponents.pPanel();
this.pPanelToFormat = new pComponents.pPanel();
this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
this.pLabel13 = new pComponents.pLabel();
this.edSerialConfTxt = new pComponents.pLabel();
this.edItemTrackingCode = new pComponents.pLabel();
this.pLabel23 = new pComponents.pLabel();
this.pPanel9 = new pComponents.pPanel();
this.cbLaiKoodit = new pComponents.pButton();
this.btnDelete = new pComponents.pButton();
this.pPanel1.SuspendLayout();
this.pPanel3.SuspendLayout();
this.pPanel2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSimple1)).BeginInit();
this.pPanel11.SuspendLayout();
this.pPanel5.SuspendLayout();
this.pPanel10.SuspendLayout();
this.pPanel8.SuspendLayout();
this.pPanelToFormat.SuspendLayout();
this.tableLayoutPanel1.SuspendLayout();
this.SuspendLayout();
// 
// pPanel1
// 
this.pPanel1.Controls.Add(this.btnDelete);
this.pPanel1.Controls.Add(this.cbLaiKoodit);
this.pPanel1.Location = new System.Drawing.Point(0, 612);
this.pPanel1.Size = new System.Drawing.Size(1156, 36);
this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
this.pPanel1.Controls.SetChildIndex(this.cbLaiKoodit, 0);
this.pPanel1.Controls.SetChildIndex(this.btnDelete, 0);
// 
// btnOK
// 
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// pPanel3
// 
this.pPanel3.Location = new System.Drawing.Point(956, 1);
// 
// imlGridMenu
// 
this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
this.imlGridMenu.Images.SetKeyName(0, "Page_Delete.ico");
this.imlGridMenu.Images.SetKeyName(1, "Page_New.ico");
this.imlGridMenu.Images.SetKeyName(2, "Printer.ico");
this.imlGridMenu.Images.SetKeyName(3, "Warning.ico");
this.imlGridMenu.Images.SetKeyName(4, "Help.ico");
// 
// pPanel2
// 
this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
| System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.pPanel2.Controls.Add(this.pDBGridViewSimple1);
this.pPanel2.Controls.Add(this.pPanel11);
this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel2.Location = new System.Drawing.Point(0, 0);
this.pPanel2.Name = "pPanel2";
this.pPanel2.Size = new System.Drawing.Size(1156, 611);
this.pPanel2.TabIndex = 1;
// 
// pDBGridViewSimple1
// 
this.pDBGridViewSimple1.AllowUserToAddRows = false;
this.pDBGridViewSimple1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.pDBGridViewSimple1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
this.pDBGridViewSimple1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.pDBGridViewSimple1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmSerialDef,
            this.cmStatus,
            this.cmSSCCNumber,
            this.cmPalletNumber,
            this.cmPalletSSCC,
            this.cmItemNo,
            this.cmDescription,
            this.cmLotNumber,
            this.cmExpireDate,
            this.cmSerialNumber,
            this.cmQuantity,
            this.cmWarehouseEntryNo,
            this.cmBinCode});
dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
this.pDBGridViewSimple1.DefaultCellStyle = dataGridViewCellStyle2;
this.pDBGridViewSimple1.Dock = System.Windows.Forms.DockStyle.Fill;
this.pDBGridViewSimple1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
this.pDBGridViewSimple1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSimple1.HiddenFields")));
this.pDBGridViewSimple1.Language = null;
this.pDBGridViewSimple1.Location = new System.Drawing.Point(0, 426);
this.pDBGridViewSimple1.Name = "pDBGridViewSimple1";
this.pDBGridViewSimple1.NormalBackColor = System.Drawing.Color.White;
this.pDBGridViewSimple1.NormalColor = System.Drawing.Color.Black;
this.pDBGridViewSimple1.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
this.pDBGridViewSimple1.ReadOnlyColor = System.Drawing.Color.Gray;
dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.pDBGridViewSimple1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
this.pDBGridViewSimple1.RowHeadersWidth = 25;
this.pDBGridViewSimple1.Size = new System.Drawing.Size(1156, 185);
this.pDBGridViewSimple1.TabIndex = 1;
this.pDBGridViewSimple1.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
this.pDBGridViewSimple1.TitleGradientStart = System.Drawing.Color.LightBlue;
this.pDBGridViewSimple1.WrapTitle = false;
this.pDBGridViewSimple1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_CellBeginEdit);
this.pDBGridViewSimple1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEndProductLineCellContentClick);
this.pDBGridViewSimple1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
// 
// cmSerialDef
// 
this.cmSerialDef.HeaderText = "";
this.cmSerialDef.Image = global::ima.Properties.Resources.serials_disabled;
this.cmSerialDef.Name = "cmSerialDef";
this.cmSerialDef.ReadOnly = true;
this.cmSerialDef.Width = 22;
// 
// cmStatus
// 
this.cmStatus.HeaderText = "";
this.cmStatus.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
this.cmStatus.Name = "cmStatus";
this.cmStatus.ReadOnly = true;
this.cmStatus.Width = 25;
// 
// cmSSCCNumber
// 
this.cmSSCCNumber.HeaderText = "cmSSCCNumber";
this.cmSSCCNumber.Name = "cmSSCCNumber";
this.cmSSCCNumber.ReadOnly = true;
this.cmSSCCNumber.Visible = false;
// 
// cmPalletNumber
// 
this.cmPalletNumber.HeaderText = "cmPalletNumber";
this.cmPalletNumber.Name = "cmPalletNumber";
this.cmPalletNumber.ReadOnly = true;
this.cmPalletNumber.Visible = false;
// 
// cmPalletSSCC
// 
this.cmPalletSSCC.HeaderText = "";
this.cmPalletSSCC.Image = global::ima.Properties.Resources.Refresh_red;
this.cmPalletSSCC.Name = "cmPalletSSCC";
this.cmPalletSSCC.ReadOnly = true;
this.cmPalletSSCC.Visible = false;
this.cmPalletSSCC.Width = 25;
// 
// cmItemNo
// 
this.cmItemNo.HeaderText = "Item No.";
this.cmItemNo.Name = "cmItemNo";
this.cmItemNo.Visible = false;
// 
// cmDescription
// 
dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlLight;
this.cmDescription.DefaultCellStyle = dataGridViewCellStyle4;
this.cmDescription.HeaderText = "Tuotteen nimitys";
this.cmDescription.Name = "cmDescription";
this.cmDescription.ReadOnly = true;
this.cmDescription.Width = 300;
// 
// cmLotNumber
// 
this.cmLotNumber.HeaderText = "cmLotNumber";
this.cmLotNumber.Name = "cmLotNumber";
this.cmLotNumber.ReadOnly = true;
this.cmLotNumber.Width = 150;
// 
// cmExpireDate
// 
dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.cmExpireDate.DefaultCellStyle = dataGridViewCellStyle5;
this.cmExpireDate.HeaderText = "Käyttöpäivä";
this.cmExpireDate.Name = "cmExpireDate";
this.cmExpireDate.ReadOnly = true;
this.cmExpireDate.Width = 150;
// 
// cmSerialNumber
// 
this.cmSerialNumber.HeaderText = "cmSerialNumber";
this.cmSerialNumber.Name = "cmSerialNumber";
this.cmSerialNumber.Visible = false;
// 
// cmQuantity
// 
dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
this.cmQuantity.DefaultCellStyle = dataGridViewCellStyle6;
this.cmQuantity.HeaderText = "Määrä";
this.cmQuantity.Name = "cmQuantity";
this.cmQuantity.Width = 150;
// 
// cmWarehouseEntryNo
// 
this.cmWarehouseEntryNo.HeaderText = "cmWarehouseEntryNo";
this.cmWarehouseEntryNo.Name = "cmWarehouseEntryNo";
this.cmWarehouseEntryNo.Visible = false;
// 
// cmBinCode
// 
this.cmBinCode.HeaderText = "Hyllypaikka";
this.cmBinCode.Name = "cmBinCode";
this.cmBinCode.ReadOnly = true;
this.cmBinCode.Width = 97;
// 
// pPanel11
// 
this.pPanel11.BackColor = System.Drawing.Color.WhiteSmoke;
this.pPanel11.Controls.Add(this.pLabel25);
this.pPanel11.Controls.Add(this.pPanel5);
this.pPanel11.Controls.Add(this.pPanel10);
this.pPanel11.Controls.Add(this.pPanel8);
this.pPanel11.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel11.Location = new System.Drawing.Point(0, 0);
this.pPanel11.Name = "pPanel11";
this.pPanel11.Size = new System.Drawing.Size(1156, 426);
this.pPanel11.TabIndex = 0;
// 
// pLabel25
// 
this.pLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.pLabel25.ForeColor = System.Drawing.Color.OrangeRed;
this.pLabel25.Int1 = 0;
this.pLabel25.Location = new System.Drawing.Point(5, 405);
this.pLabel25.Name = "pLabel25";
this.pLabel25.pText1 = "";
this.pLabel25.pText2 = "";
this.pLabel25.pText3 = "";
this.pLabel25.Size = new System.Drawing.Size(192, 14);
this.pLabel25.TabIndex = 115;
this.pLabel25.Text = "Sarjanro:";
this.pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel25.UseCompatibleTextRendering = true;
// 
// pPanel5
// 
this.pPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
this.pPanel5.Controls.Add(this.pEdPayload);
this.pPanel5.Controls.Add(this.pLabel19);
this.pPanel5.Controls.Add(this.pLabel22);
this.pPanel5.Controls.Add(this.pLabel20);
this.pPanel5.Controls.Add(this.btnPerusteet);
this.pPanel5.Controls.Add(this.pLblPayload);
this.pPanel5.Controls.Add(this.pEdPayload2);
this.pPanel5.Controls.Add(this.cbOnlyLast);
this.pPanel5.Controls.Add(this.pEdNumMal);
this.pPanel5.Controls.Add(this.pLabel15);
this.pPanel5.Controls.Add(this.pDateTimePicker1);
this.pPanel5.Controls.Add(this.pDateTimePicker2);
this.pPanel5.Controls.Add(this.pWStartDate);
this.pPanel5.Controls.Add(this.pWEndDate);
this.pPanel5.Controls.Add(this.pPanel6);
this.pPanel5.Controls.Add(this.pLabel21);
this.pPanel5.Controls.Add(this.edMaterial);
this.pPanel5.Controls.Add(this.pLabel6);
this.pPanel5.Controls.Add(this.pToolButton3);
this.pPanel5.Controls.Add(this.pTextBox8);
this.pPanel5.Controls.Add(this.pTextBox10);
this.pPanel5.Controls.Add(this.pLabel11);
this.pPanel5.Controls.Add(this.pLabel7);
this.pPanel5.Controls.Add(this.pToolButton1);
this.pPanel5.Controls.Add(this.pLabel12);
this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel5.Location = new System.Drawing.Point(0, 141);
this.pPanel5.Name = "pPanel5";
this.pPanel5.Size = new System.Drawing.Size(1156, 257);
this.pPanel5.TabIndex = 114;
// 
// pEdPayload
// 
this.pEdPayload.BackColor = System.Drawing.Color.White;
this.pEdPayload.DefaultValue = double.NaN;
this.pEdPayload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload.Location = new System.Drawing.Point(6, 228);
this.pEdPayload.Name = "pEdPayload";
this.pEdPayload.pAllowNegative = false;
this.pEdPayload.pColor = System.Drawing.Color.White;
this.pEdPayload.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload.pNegativeColor = System.Drawing.Color.MistyRose;
this.pEdPayload.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.pEdPayload.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload.pText1 = "";
this.pEdPayload.pText2 = "";
this.pEdPayload.pText3 = "";
this.pEdPayload.pType = TEditType.etText;
this.pEdPayload.Size = new System.Drawing.Size(731, 22);
this.pEdPayload.TabIndex = 141;
this.pEdPayload.Value = "";
// 
// pLabel19
// 
this.pLabel19.Int1 = 0;
this.pLabel19.Location = new System.Drawing.Point(6, 208);
this.pLabel19.Name = "pLabel19";
this.pLabel19.pText1 = "";
this.pLabel19.pText2 = "";
this.pLabel19.pText3 = "";
this.pLabel19.Size = new System.Drawing.Size(115, 14);
this.pLabel19.TabIndex = 140;
this.pLabel19.Text = "Työtilauksen numero";
this.pLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel19.UseCompatibleTextRendering = true;
// 
// pLabel22
// 
this.pLabel22.Int1 = 0;
this.pLabel22.Location = new System.Drawing.Point(403, 28);
this.pLabel22.Name = "pLabel22";
this.pLabel22.pText1 = "";
this.pLabel22.pText2 = "";
this.pLabel22.pText3 = "";
this.pLabel22.Size = new System.Drawing.Size(127, 14);
this.pLabel22.TabIndex = 139;
this.pLabel22.Text = "Item No.";
this.pLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel22.UseCompatibleTextRendering = true;
// 
// pLabel20
// 
this.pLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.pLabel20.ForeColor = System.Drawing.Color.OrangeRed;
this.pLabel20.Int1 = 0;
this.pLabel20.Location = new System.Drawing.Point(205, 28);
this.pLabel20.Name = "pLabel20";
this.pLabel20.pText1 = "";
this.pLabel20.pText2 = "";
this.pLabel20.pText3 = "";
this.pLabel20.Size = new System.Drawing.Size(192, 14);
this.pLabel20.TabIndex = 138;
this.pLabel20.Text = "Ulko-osan kaupallinen tunniste:";
this.pLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.pLabel20.UseCompatibleTextRendering = true;
// 
// btnPerusteet
// 
this.btnPerusteet.FlatStyle = System.Windows.Forms.FlatStyle.System;
this.btnPerusteet.Location = new System.Drawing.Point(768, 47);
this.btnPerusteet.Name = "btnPerusteet";
this.btnPerusteet.Size = new System.Drawing.Size(246, 23);
this.btnPerusteet.TabIndex = 137;
this.btnPerusteet.Text = "Määrittele oheiset tiedot puolestasi";
this.btnPerusteet.UseVisualStyleBackColor = true;
this.btnPerusteet.Visible = false;
this.btnPerusteet.Click += new System.EventHandler(this.btnPerusteet_Click);
// 
// pLblPayload
// 
this.pLblPayload.ForeColor = System.Drawing.Color.DimGray;
this.pLblPayload.Int1 = 0;
this.pLblPayload.Location = new System.Drawing.Point(6, 130);
this.pLblPayload.Name = "pLblPayload";
this.pLblPayload.pText1 = "";
this.pLblPayload.pText2 = "";
this.pLblPayload.pText3 = "";
this.pLblPayload.Size = new System.Drawing.Size(208, 14);
this.pLblPayload.TabIndex = 135;
this.pLblPayload.Text = "Ulko-osan kaupallinen tunniste (90 tunniste)";
this.pLblPayload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLblPayload.UseCompatibleTextRendering = true;
// 
// pEdPayload2
// 
this.pEdPayload2.BackColor = System.Drawing.Color.White;
this.pEdPayload2.DefaultValue = double.NaN;
this.pEdPayload2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload2.Location = new System.Drawing.Point(6, 147);
this.pEdPayload2.Name = "pEdPayload2";
this.pEdPayload2.pAllowNegative = false;
this.pEdPayload2.pColor = System.Drawing.Color.White;
this.pEdPayload2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload2.pNegativeColor = System.Drawing.Color.MistyRose;
this.pEdPayload2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.pEdPayload2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pEdPayload2.pText1 = "";
this.pEdPayload2.pText2 = "";
this.pEdPayload2.pText3 = "";
this.pEdPayload2.pType = TEditType.etFloat;
this.pEdPayload2.Size = new System.Drawing.Size(130, 22);
this.pEdPayload2.TabIndex = 136;
this.pEdPayload2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.pEdPayload2.Value = null;
// 
// cbOnlyLast
// 
this.cbOnlyLast.ForeColor = System.Drawing.Color.OrangeRed;
this.cbOnlyLast.Location = new System.Drawing.Point(6, 183);
this.cbOnlyLast.Name = "cbOnlyLast";
this.cbOnlyLast.Size = new System.Drawing.Size(333, 18);
this.cbOnlyLast.TabIndex = 134;
this.cbOnlyLast.Text = "Show only last made";
this.cbOnlyLast.UseVisualStyleBackColor = true;
// 
// pEdNumMal
// 
this.pEdNumMal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
this.pEdNumMal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.pEdNumMal.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEdNumMal.columnNames")));
this.pEdNumMal.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
this.pEdNumMal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.pEdNumMal.FormattingEnabled = true;
this.pEdNumMal.Location = new System.Drawing.Point(243, 147);
this.pEdNumMal.Name = "pEdNumMal";
this.pEdNumMal.Size = new System.Drawing.Size(183, 23);
this.pEdNumMal.TabIndex = 121;
this.pEdNumMal.Enter += new System.EventHandler(this.Machine_Enter);
this.pEdNumMal.Leave += new System.EventHandler(this.Machine_Leave);
// 
// pLabel15
// 
this.pLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pLabel15.ForeColor = System.Drawing.Color.DimGray;
this.pLabel15.Int1 = 0;
this.pLabel15.Location = new System.Drawing.Point(243, 130);
this.pLabel15.Name = "pLabel15";
this.pLabel15.pText1 = "";
this.pLabel15.pText2 = "";
this.pLabel15.pText3 = "";
this.pLabel15.Size = new System.Drawing.Size(192, 14);
this.pLabel15.TabIndex = 122;
this.pLabel15.Text = "Pakkaus (vain jäljitettävät)";
this.pLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel15.UseCompatibleTextRendering = true;
// 
// pDateTimePicker1
// 
this.pDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
this.pDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
this.pDateTimePicker1.Location = new System.Drawing.Point(608, 148);
this.pDateTimePicker1.Name = "pDateTimePicker1";
this.pDateTimePicker1.Size = new System.Drawing.Size(129, 22);
this.pDateTimePicker1.TabIndex = 118;
this.pDateTimePicker1.UseShortTimeFormat = false;
this.pDateTimePicker1.Value = -1;
this.pDateTimePicker1.Enter += new System.EventHandler(this.EndDate_Enter);
this.pDateTimePicker1.Leave += new System.EventHandler(this.EndDate_Leave);
// 
// pDateTimePicker2
// 
this.pDateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
this.pDateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
this.pDateTimePicker2.Location = new System.Drawing.Point(453, 148);
this.pDateTimePicker2.Name = "pDateTimePicker2";
this.pDateTimePicker2.Size = new System.Drawing.Size(129, 22);
this.pDateTimePicker2.TabIndex = 117;
this.pDateTimePicker2.UseShortTimeFormat = false;
this.pDateTimePicker2.Value = -1;
this.pDateTimePicker2.Enter += new System.EventHandler(this.StartDate_Enter);
this.pDateTimePicker2.Leave += new System.EventHandler(this.StartDate_Leave);
// 
// pWStartDate
// 
this.pWStartDate.ForeColor = System.Drawing.Color.DimGray;
this.pWStartDate.Int1 = 0;
this.pWStartDate.Location = new System.Drawing.Point(608, 131);
this.pWStartDate.Name = "pWStartDate";
this.pWStartDate.pText1 = "";
this.pWStartDate.pText2 = "";
this.pWStartDate.pText3 = "";
this.pWStartDate.Size = new System.Drawing.Size(130, 14);
this.pWStartDate.TabIndex = 116;
this.pWStartDate.Text = "Valmistettu asti";
this.pWStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pWStartDate.UseCompatibleTextRendering = true;
// 
// pWEndDate
// 
this.pWEndDate.ForeColor = System.Drawing.Color.DimGray;
this.pWEndDate.Int1 = 0;
this.pWEndDate.Location = new System.Drawing.Point(453, 131);
this.pWEndDate.Name = "pWEndDate";
this.pWEndDate.pText1 = "";
this.pWEndDate.pText2 = "";
this.pWEndDate.pText3 = "";
this.pWEndDate.Size = new System.Drawing.Size(130, 14);
this.pWEndDate.TabIndex = 115;
this.pWEndDate.Text = "Valmistettu alkaen";
this.pWEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pWEndDate.UseCompatibleTextRendering = true;
// 
// pPanel6
// 
this.pPanel6.BackColor = System.Drawing.Color.Gray;
this.pPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel6.Location = new System.Drawing.Point(0, 256);
this.pPanel6.Name = "pPanel6";
this.pPanel6.Size = new System.Drawing.Size(1156, 1);
this.pPanel6.TabIndex = 114;
// 
// pLabel21
// 
this.pLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.pLabel21.ForeColor = System.Drawing.Color.OrangeRed;
this.pLabel21.Int1 = 0;
this.pLabel21.Location = new System.Drawing.Point(5, 9);
this.pLabel21.Name = "pLabel21";
this.pLabel21.pText1 = "";
this.pLabel21.pText2 = "";
this.pLabel21.pText3 = "";
this.pLabel21.Size = new System.Drawing.Size(192, 14);
this.pLabel21.TabIndex = 104;
this.pLabel21.Text = "Määrä:";
this.pLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel21.UseCompatibleTextRendering = true;
// 
// edMaterial
// 
this.edMaterial.BackColor = System.Drawing.Color.White;
this.edMaterial.DefaultValue = double.NaN;
this.edMaterial.Enabled = false;
this.edMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.edMaterial.Location = new System.Drawing.Point(5, 48);
this.edMaterial.Name = "edMaterial";
this.edMaterial.pAllowNegative = false;
this.edMaterial.pColor = System.Drawing.Color.White;
this.edMaterial.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.edMaterial.pNegativeColor = System.Drawing.Color.MistyRose;
this.edMaterial.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.edMaterial.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.edMaterial.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.edMaterial.pText1 = "";
this.edMaterial.pText2 = "";
this.edMaterial.pText3 = "";
this.edMaterial.pType = TEditType.etFloat;
this.edMaterial.Size = new System.Drawing.Size(525, 22);
this.edMaterial.TabIndex = 113;
this.edMaterial.Value = null;
// 
// pLabel6
// 
this.pLabel6.ForeColor = System.Drawing.Color.DimGray;
this.pLabel6.Int1 = 0;
this.pLabel6.Location = new System.Drawing.Point(5, 81);
this.pLabel6.Name = "pLabel6";
this.pLabel6.pText1 = "";
this.pLabel6.pText2 = "";
this.pLabel6.pText3 = "";
this.pLabel6.Size = new System.Drawing.Size(130, 14);
this.pLabel6.TabIndex = 105;
this.pLabel6.Text = "Material No.";
this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel6.UseCompatibleTextRendering = true;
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
this.pToolButton3.Image = global::ima.Properties.Resources.Refresh;
this.pToolButton3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
this.pToolButton3.Location = new System.Drawing.Point(536, 97);
this.pToolButton3.Name = "pToolButton3";
this.pToolButton3.RightName = "";
this.pToolButton3.Size = new System.Drawing.Size(186, 22);
this.pToolButton3.TabIndex = 112;
this.pToolButton3.Text = "Tarkista GTIN-koodi osa 1";
this.pToolButton3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
this.pToolButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.pToolButton3.UseVisualStyleBackColor = false;
this.pToolButton3.Click += new System.EventHandler(this.pToolButton3_Click);
// 
// pTextBox8
// 
this.pTextBox8.BackColor = System.Drawing.Color.White;
this.pTextBox8.DefaultValue = double.NaN;
this.pTextBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox8.Location = new System.Drawing.Point(5, 98);
this.pTextBox8.Name = "pTextBox8";
this.pTextBox8.pAllowNegative = false;
this.pTextBox8.pColor = System.Drawing.Color.White;
this.pTextBox8.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox8.pNegativeColor = System.Drawing.Color.MistyRose;
this.pTextBox8.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox8.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.pTextBox8.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox8.pText1 = "";
this.pTextBox8.pText2 = "";
this.pTextBox8.pText3 = "";
this.pTextBox8.pType = TEditType.etFloat;
this.pTextBox8.Size = new System.Drawing.Size(130, 22);
this.pTextBox8.TabIndex = 106;
this.pTextBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.pTextBox8.Value = null;
this.pTextBox8.Enter += new System.EventHandler(this.cQty_Enter);
this.pTextBox8.Leave += new System.EventHandler(this.cQty_Leave);
// 
// pTextBox10
// 
this.pTextBox10.BackColor = System.Drawing.Color.White;
this.pTextBox10.DefaultValue = double.NaN;
this.pTextBox10.Enabled = false;
this.pTextBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox10.Location = new System.Drawing.Point(243, 98);
this.pTextBox10.Name = "pTextBox10";
this.pTextBox10.pAllowNegative = false;
this.pTextBox10.pColor = System.Drawing.Color.White;
this.pTextBox10.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox10.pNegativeColor = System.Drawing.Color.MistyRose;
this.pTextBox10.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox10.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
this.pTextBox10.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
this.pTextBox10.pText1 = "";
this.pTextBox10.pText2 = "";
this.pTextBox10.pText3 = "";
this.pTextBox10.pType = TEditType.etFloat;
this.pTextBox10.Size = new System.Drawing.Size(287, 22);
this.pTextBox10.TabIndex = 111;
this.pTextBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.pTextBox10.Value = null;
// 
// pLabel11
// 
this.pLabel11.ForeColor = System.Drawing.Color.Gray;
this.pLabel11.Int1 = 0;
this.pLabel11.Location = new System.Drawing.Point(141, 101);
this.pLabel11.Name = "pLabel11";
this.pLabel11.pText1 = "";
this.pLabel11.pText2 = "";
this.pLabel11.pText3 = "";
this.pLabel11.Size = new System.Drawing.Size(56, 14);
this.pLabel11.TabIndex = 107;
this.pLabel11.Text = "No./ID";
this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel11.UseCompatibleTextRendering = true;
// 
// pLabel7
// 
this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
this.pLabel7.Int1 = 0;
this.pLabel7.Location = new System.Drawing.Point(243, 81);
this.pLabel7.Name = "pLabel7";
this.pLabel7.pText1 = "";
this.pLabel7.pText2 = "";
this.pLabel7.pText3 = "";
this.pLabel7.Size = new System.Drawing.Size(130, 14);
this.pLabel7.TabIndex = 110;
this.pLabel7.Text = "ERP material code";
this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel7.UseCompatibleTextRendering = true;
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
this.pToolButton1.Image = global::ima.Properties.Resources.Refresh;
this.pToolButton1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
this.pToolButton1.Location = new System.Drawing.Point(536, 47);
this.pToolButton1.Name = "pToolButton1";
this.pToolButton1.RightName = "";
this.pToolButton1.Size = new System.Drawing.Size(186, 22);
this.pToolButton1.TabIndex = 108;
this.pToolButton1.Text = "Tarkista SSCC-koodi";
this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.pToolButton1.UseVisualStyleBackColor = false;
this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
// 
// pLabel12
// 
this.pLabel12.Int1 = 0;
this.pLabel12.Location = new System.Drawing.Point(5, 28);
this.pLabel12.Name = "pLabel12";
this.pLabel12.pText1 = "";
this.pLabel12.pText2 = "";
this.pLabel12.pText3 = "";
this.pLabel12.Size = new System.Drawing.Size(115, 14);
this.pLabel12.TabIndex = 96;
this.pLabel12.Text = "Item No.";
this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel12.UseCompatibleTextRendering = true;
// 
// pPanel10
// 
this.pPanel10.BackColor = System.Drawing.Color.WhiteSmoke;
this.pPanel10.Controls.Add(this.pPanel7);
this.pPanel10.Controls.Add(this.pEdItemRegNo);
this.pPanel10.Controls.Add(this.pLabel8);
this.pPanel10.Controls.Add(this.pLabel10);
this.pPanel10.Controls.Add(this.pDateTimePicker3);
this.pPanel10.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel10.Location = new System.Drawing.Point(0, 90);
this.pPanel10.Name = "pPanel10";
this.pPanel10.Size = new System.Drawing.Size(1156, 51);
this.pPanel10.TabIndex = 96;
// 
// pPanel7
// 
this.pPanel7.BackColor = System.Drawing.Color.DarkGray;
this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel7.Location = new System.Drawing.Point(0, 50);
this.pPanel7.Name = "pPanel7";
this.pPanel7.Size = new System.Drawing.Size(1156, 1);
this.pPanel7.TabIndex = 96;
// 
// pEdItemRegNo
// 
this.pEdItemRegNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
this.pEdItemRegNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
this.pEdItemRegNo.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEdItemRegNo.columnNames")));
this.pEdItemRegNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
this.pEdItemRegNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.pEdItemRegNo.Enabled = false;
this.pEdItemRegNo.FormattingEnabled = true;
this.pEdItemRegNo.Location = new System.Drawing.Point(6, 23);
this.pEdItemRegNo.Name = "pEdItemRegNo";
this.pEdItemRegNo.Size = new System.Drawing.Size(391, 23);
this.pEdItemRegNo.TabIndex = 92;
// 
// pLabel8
// 
this.pLabel8.Int1 = 0;
this.pLabel8.Location = new System.Drawing.Point(6, 7);
this.pLabel8.Name = "pLabel8";
this.pLabel8.pText1 = "";
this.pLabel8.pText2 = "";
this.pLabel8.pText3 = "";
this.pLabel8.Size = new System.Drawing.Size(192, 14);
this.pLabel8.TabIndex = 95;
this.pLabel8.Text = "Kaupan varastopaikka";
this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel8.UseCompatibleTextRendering = true;
// 
// pLabel10
// 
this.pLabel10.Int1 = 0;
this.pLabel10.Location = new System.Drawing.Point(403, 6);
this.pLabel10.Name = "pLabel10";
this.pLabel10.pText1 = "";
this.pLabel10.pText2 = "";
this.pLabel10.pText3 = "";
this.pLabel10.Size = new System.Drawing.Size(128, 17);
this.pLabel10.TabIndex = 94;
this.pLabel10.Text = "Valmistumiskuukausi";
this.pLabel10.UseCompatibleTextRendering = true;
// 
// pDateTimePicker3
// 
this.pDateTimePicker3.EditorBackColor = System.Drawing.SystemColors.Window;
this.pDateTimePicker3.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
this.pDateTimePicker3.Location = new System.Drawing.Point(403, 23);
this.pDateTimePicker3.Name = "pDateTimePicker3";
this.pDateTimePicker3.Size = new System.Drawing.Size(128, 22);
this.pDateTimePicker3.TabIndex = 93;
this.pDateTimePicker3.UseShortTimeFormat = false;
this.pDateTimePicker3.Value = -1;
this.pDateTimePicker3.Enter += new System.EventHandler(this.pDateTimePicker3_Enter);
this.pDateTimePicker3.Leave += new System.EventHandler(this.pDateTimePicker3_Leave);
// 
// pPanel8
// 
this.pPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
this.pPanel8.Controls.Add(this.ucLotNoSeries);
this.pPanel8.Controls.Add(this.pEdBarcode);
this.pPanel8.Controls.Add(this.pPanel4);
this.pPanel8.Controls.Add(this.pPanelToFormat);
this.pPanel8.Controls.Add(this.pPanel9);
this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel8.Location = new System.Drawing.Point(0, 0);
this.pPanel8.Name = "pPanel8";
this.pPanel8.Size = new System.Drawing.Size(1156, 90);
this.pPanel8.TabIndex = 1;
// 
// ucLotNoSeries
// 
this.ucLotNoSeries.Location = new System.Drawing.Point(6, 42);
this.ucLotNoSeries.Name = "ucLotNoSeries";
this.ucLotNoSeries.Size = new System.Drawing.Size(318, 42);
this.ucLotNoSeries.TabIndex = 0;
// 
// pEdBarcode
// 
this.pEdBarcode.BackColor = System.Drawing.Color.White;
this.pEdBarcode.Location = new System.Drawing.Point(345, 42);
this.pEdBarcode.Name = "pEdBarcode";
this.pEdBarcode.Size = new System.Drawing.Size(241, 42);
this.pEdBarcode.TabIndex = 83;
// 
// pPanel4
// 
this.pPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel4.Location = new System.Drawing.Point(0, 33);
this.pPanel4.Name = "pPanel4";
this.pPanel4.Size = new System.Drawing.Size(1156, 1);
this.pPanel4.TabIndex = 79;
// 
// pPanelToFormat
// 
this.pPanelToFormat.Controls.Add(this.tableLayoutPanel1);
this.pPanelToFormat.Dock = System.Windows.Forms.DockStyle.Top;
this.pPanelToFormat.Gradient = true;
this.pPanelToFormat.GradientEndColor = System.Drawing.Color.SaddleBrown;
this.pPanelToFormat.GradientStartColor = System.Drawing.Color.BurlyWood;
this.pPanelToFormat.Location = new System.Drawing.Point(0, 0);
this.pPanelToFormat.Name = "pPanelToFormat";
this.pPanelToFormat.Size = new System.Drawing.Size(1156, 33);
this.pPanelToFormat.TabIndex = 78;
// 
// tableLayoutPanel1
// 
this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
| System.Windows.Forms.AnchorStyles.Right)));
this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
this.tableLayoutPanel1.ColumnCount = 5;
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutPanel1.Controls.Add(this.pLabel13, 3, 0);
this.tableLayoutPanel1.Controls.Add(this.edSerialConfTxt, 4, 0);
this.tableLayoutPanel1.Controls.Add(this.edItemTrackingCode, 2, 0);
this.tableLayoutPanel1.Controls.Add(this.pLabel23, 1, 0);
this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
this.tableLayoutPanel1.Name = "tableLayoutPanel1";
this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
this.tableLayoutPanel1.RowCount = 1;
this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutPanel1.Size = new System.Drawing.Size(1156, 33);
this.tableLayoutPanel1.TabIndex = 0;
// 
// pLabel13
// 
this.pLabel13.AutoSize = true;
this.pLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
this.pLabel13.ForeColor = System.Drawing.Color.White;
this.pLabel13.Int1 = 0;
this.pLabel13.Location = new System.Drawing.Point(259, 3);
this.pLabel13.Name = "pLabel13";
this.pLabel13.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
this.pLabel13.pText1 = "";
this.pLabel13.pText2 = "";
this.pLabel13.pText3 = "";
this.pLabel13.Size = new System.Drawing.Size(93, 30);
this.pLabel13.TabIndex = 8;
this.pLabel13.Text = "Serial numbers";
this.pLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel13.UseCompatibleTextRendering = true;
// 
// edSerialConfTxt
// 
this.edSerialConfTxt.AutoSize = true;
this.edSerialConfTxt.Dock = System.Windows.Forms.DockStyle.Fill;
this.edSerialConfTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.edSerialConfTxt.ForeColor = System.Drawing.Color.White;
this.edSerialConfTxt.Int1 = 0;
this.edSerialConfTxt.Location = new System.Drawing.Point(358, 3);
this.edSerialConfTxt.Name = "edSerialConfTxt";
this.edSerialConfTxt.pText1 = "";
this.edSerialConfTxt.pText2 = "";
this.edSerialConfTxt.pText3 = "";
this.edSerialConfTxt.Size = new System.Drawing.Size(795, 30);
this.edSerialConfTxt.TabIndex = 9;
this.edSerialConfTxt.Text = "edSerialConfTxt";
this.edSerialConfTxt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.edSerialConfTxt.UseCompatibleTextRendering = true;
// 
// edItemTrackingCode
// 
this.edItemTrackingCode.AutoSize = true;
this.edItemTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
this.edItemTrackingCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
this.edItemTrackingCode.ForeColor = System.Drawing.Color.White;
this.edItemTrackingCode.Int1 = 0;
this.edItemTrackingCode.Location = new System.Drawing.Point(126, 3);
this.edItemTrackingCode.Name = "edItemTrackingCode";
this.edItemTrackingCode.pText1 = "";
this.edItemTrackingCode.pText2 = "";
this.edItemTrackingCode.pText3 = "";
this.edItemTrackingCode.Size = new System.Drawing.Size(127, 30);
this.edItemTrackingCode.TabIndex = 7;
this.edItemTrackingCode.Text = "edItemTrackingCode";
this.edItemTrackingCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.edItemTrackingCode.UseCompatibleTextRendering = true;
// 
// pLabel23
// 
this.pLabel23.AutoSize = true;
this.pLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
this.pLabel23.ForeColor = System.Drawing.Color.White;
this.pLabel23.Int1 = 0;
this.pLabel23.Location = new System.Drawing.Point(6, 3);
this.pLabel23.Name = "pLabel23";
this.pLabel23.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
this.pLabel23.pText1 = "";
this.pLabel23.pText2 = "";
this.pLabel23.pText3 = "";
this.pLabel23.Size = new System.Drawing.Size(114, 30);
this.pLabel23.TabIndex = 6;
this.pLabel23.Text = "Traceability key";
this.pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.pLabel23.UseCompatibleTextRendering = true;
// 
// pPanel9
// 
this.pPanel9.BackColor = System.Drawing.Color.Gray;
this.pPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pPanel9.Location = new System.Drawing.Point(0, 89);
this.pPanel9.Name = "pPanel9";
this.pPanel9.Size = new System.Drawing.Size(1156, 1);
this.pPanel9.TabIndex = 12;
// 
// cbLaiKoodit
// 
this.cbLaiKoodit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.cbLaiKoodit.Image = global::ima.Properties.Resources.finalize;
this.cbLaiKoodit.Location = new System.Drawing.Point(811, 5);
this.cbLaiKoodit.Name = "cbLaiKoodit";
this.cbLaiKoodit.Size = new System.Drawing.Size(129, 28);
this.cbLaiKoodit.TabIndex = 6;
this.cbLaiKoodit.Text = "Buat Kode Perteil";
this.cbLaiKoodit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.cbLaiKoodit.UseVisualStyleBackColor = true;
this.cbLaiKoodit.Click += new System.EventHandler(this.btnLaikoodi_Click);
// 
// btnDelete
// 
this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
this.btnDelete.Location = new System.Drawing.Point(676, 4);
this.btnDelete.Name = "btnDelete";
this.btnDelete.Size = new System.Drawing.Size(129, 28);
this.btnDelete.TabIndex = 7;
this.btnDelete.Text = "&Delete";
this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.btnDelete.UseVisualStyleBackColor = true;
this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
// 
// dlgTakeInEndProduct
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(1156, 648);
this.ControlBox = true;
this.Controls.Add(this.pPanel2);
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
this.MaximizeBox = true;
this.Name = "dlgTakeInEndProduct";
this.SaveSettings = true;
this.Text = "dlgTakeInEndProcuct";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTakeInEndProduct_FormClosing);
this.Load += new System.EventHandler(this.dlgTakeInEndProcuct_Load);
this.InitializeHeaderControls();
this.Controls.SetChildIndex(this.pPanel2, 0);
this.Controls.SetChildIndex(this.pPanel1, 0);
this.pPanel1.ResumeLayout(false);
this.pPanel3.ResumeLayout(false);
this.pPanel2.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSimple1)).EndInit();
this.pPanel11.ResumeLayout(false);
this.pPanel5.ResumeLayout(false);
this.pPanel5.PerformLayout();
this.pPanel10.ResumeLayout(false);
this.pPanel8.ResumeLayout(false);
this.pPanelToFormat.ResumeLayout(false);
this.tableLayoutPanel1.ResumeLayout(false);
this.tableLayoutPanel1.PerformLayout();
this.ResumeLayout(false);

}

	}
}
