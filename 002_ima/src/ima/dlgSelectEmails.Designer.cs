namespace ima
{
  partial class dlgSelectEmails
  {
    private pComponents.pButton btnSend;
    private pComponents.pLabel lblRecipients;
    private pComponents.pDBGridViewSimple dgvEmails;
    private pComponents.pPanel pnlMain;
    private pComponents.pPanel pnlMessage;
    public pComponents.pTextBox tbMessage;
    private pComponents.pLabel lblSubject;
    public pComponents.pTextBox tbSubject;
    private pComponents.pLabel lblMessage;
    private pComponents.pCollapsePanel cpCopies;
    private pComponents.pLabel lblBcc;
    public pComponents.pTextBox tbBcc;
    private pComponents.pLabel lblCC;
    public pComponents.pTextBox tbCC;
    private pComponents.pPanel pnlGrid;
    private pComponents.pCollapsePanel cpServer;
    private pComponents.pCheckBox chkSSL;
    private pComponents.pLabel lblPassword;
    private pComponents.pLabel lblUser;
    private pComponents.pLabel lblEmailAddress;
    private pComponents.pLabel lblPort;
    public pComponents.pTextBox tbEmailUser;
    public pComponents.pTextBox tbEmailPassword;
    public pComponents.pTextBox tbEmailAddress;
    public pComponents.pTextBox tbPort;
    private pComponents.pLabel lblServer;
    public pComponents.pTextBox tbServer;
    private System.Windows.Forms.DataGridViewTextBoxColumn colID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmailName;
    private pComponents.pMultiColumnComboColumn colEmailUsers;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colFromMail;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEmailType;
    private pComponents.pMultiColumnComboColumn colUsersMailFromPlan;
    private System.Windows.Forms.DataGridViewCheckBoxColumn colCCMail;
    private System.Windows.Forms.DataGridViewTextBoxColumn colRecipientID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colSenderMailID;
    private pComponents.pSplitter splitter1;
    private pComponents.pToolButton btnCheckAllFrom;
    private pComponents.Basic.pFlowLayoutPanel flpSelection;
    private pComponents.pLabel lblFromSelection;
    private pComponents.pToolButton btnUncheckAllFrom;
    private pComponents.pLabel lblCCSelection;
    private pComponents.pToolButton btnCheckAllCC;
    private pComponents.pToolButton btnUncheckAllCC;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectEmails));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnSend = new pComponents.pButton();
      this.lblRecipients = new pComponents.pLabel();
      this.dgvEmails = new pComponents.pDBGridViewSimple();
      this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colEmailName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colEmailUsers = new pComponents.pMultiColumnComboColumn();
      this.colFromMail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.colEmailType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colUsersMailFromPlan = new pComponents.pMultiColumnComboColumn();
      this.colCCMail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.colRecipientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colSenderMailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pnlMain = new pComponents.pPanel();
      this.pnlGrid = new pComponents.pPanel();
      this.flpSelection = new pComponents.Basic.pFlowLayoutPanel();
      this.lblFromSelection = new pComponents.pLabel();
      this.btnCheckAllFrom = new pComponents.pToolButton();
      this.btnUncheckAllFrom = new pComponents.pToolButton();
      this.lblCCSelection = new pComponents.pLabel();
      this.btnCheckAllCC = new pComponents.pToolButton();
      this.btnUncheckAllCC = new pComponents.pToolButton();
      this.cpCopies = new pComponents.pCollapsePanel();
      this.lblBcc = new pComponents.pLabel();
      this.tbBcc = new pComponents.pTextBox();
      this.lblCC = new pComponents.pLabel();
      this.tbCC = new pComponents.pTextBox();
      this.splitter1 = new pComponents.pSplitter();
      this.cpServer = new pComponents.pCollapsePanel();
      this.chkSSL = new pComponents.pCheckBox();
      this.lblPassword = new pComponents.pLabel();
      this.lblUser = new pComponents.pLabel();
      this.lblEmailAddress = new pComponents.pLabel();
      this.lblPort = new pComponents.pLabel();
      this.tbEmailUser = new pComponents.pTextBox();
      this.tbEmailPassword = new pComponents.pTextBox();
      this.tbEmailAddress = new pComponents.pTextBox();
      this.tbPort = new pComponents.pTextBox();
      this.lblServer = new pComponents.pLabel();
      this.tbServer = new pComponents.pTextBox();
      this.pnlMessage = new pComponents.pPanel();
      this.tbMessage = new pComponents.pTextBox();
      this.lblSubject = new pComponents.pLabel();
      this.tbSubject = new pComponents.pTextBox();
      this.lblMessage = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).BeginInit();
      this.pnlMain.SuspendLayout();
      this.pnlGrid.SuspendLayout();
      this.flpSelection.SuspendLayout();
      this.cpCopies.SuspendLayout();
      this.cpServer.SuspendLayout();
      this.pnlMessage.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 603);
      this.pPanel1.Size = new System.Drawing.Size(791, 36);
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(122, 5);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      // 
      // btnCancel
      // 
      this.btnCancel.Location = new System.Drawing.Point(215, 5);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Visible = false;
      // 
      // pPanel3
      // 
      this.pPanel3.Controls.Add(this.btnSend);
      this.pPanel3.Location = new System.Drawing.Point(467, 1);
      this.pPanel3.Size = new System.Drawing.Size(324, 35);
      this.pPanel3.TabIndex = 0;
      this.pPanel3.Controls.SetChildIndex(this.btnSend, 0);
      this.pPanel3.Controls.SetChildIndex(this.btnOK, 0);
      this.pPanel3.Controls.SetChildIndex(this.btnCancel, 0);
      // 
      // btnSend
      // 
      this.btnSend.Image = global::ima.Properties.Resources.Envelope;
      this.btnSend.Location = new System.Drawing.Point(12, 5);
      this.btnSend.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(104, 28);
      this.btnSend.TabIndex = 0;
      this.btnSend.Text = "Send";
      this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnSend.UseVisualStyleBackColor = true;
      this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
      // 
      // lblRecipients
      // 
      this.lblRecipients.AutoSize = true;
      this.lblRecipients.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblRecipients.Int1 = 0;
      this.lblRecipients.Location = new System.Drawing.Point(9, 8);
      this.lblRecipients.Name = "lblRecipients";
      this.lblRecipients.pText1 = "";
      this.lblRecipients.pText2 = "";
      this.lblRecipients.pText3 = "";
      this.lblRecipients.Size = new System.Drawing.Size(117, 19);
      this.lblRecipients.TabIndex = 1;
      this.lblRecipients.Text = "Recipients";
      this.lblRecipients.UseCompatibleTextRendering = true;
      // 
      // dgvEmails
      // 
      this.dgvEmails.AllowUserToAddRows = false;
      this.dgvEmails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvEmails.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvEmails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvEmails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvEmails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colEmailName,
            this.colEmailUsers,
            this.colFromMail,
            this.colEmailType,
            this.colUsersMailFromPlan,
            this.colCCMail,
            this.colRecipientID,
            this.colSenderMailID});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvEmails.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvEmails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvEmails.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvEmails.HiddenFields")));
      this.dgvEmails.Language = null;
      this.dgvEmails.Location = new System.Drawing.Point(9, 66);
      this.dgvEmails.Name = "dgvEmails";
      this.dgvEmails.NormalBackColor = System.Drawing.Color.White;
      this.dgvEmails.NormalColor = System.Drawing.Color.Black;
      this.dgvEmails.ReadOnlyBackColor = System.Drawing.Color.Gainsboro;
      this.dgvEmails.ReadOnlyColor = System.Drawing.Color.Gray;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvEmails.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dgvEmails.RowHeadersWidth = 25;
      this.dgvEmails.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvEmails.Size = new System.Drawing.Size(763, 49);
      this.dgvEmails.TabIndex = 0;
      this.dgvEmails.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
      this.dgvEmails.TitleGradientStart = System.Drawing.Color.LightBlue;
      this.dgvEmails.WrapTitle = false;
      // 
      // colID
      // 
      this.colID.HeaderText = "ProjectEmailID";
      this.colID.Name = "ProjectEmailID";
      this.colID.ReadOnly = true;
      this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colID.Visible = false;
      // 
      // colEmailName
      // 
      this.colEmailName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlLight;
      this.colEmailName.DefaultCellStyle = dataGridViewCellStyle4;
      this.colEmailName.FillWeight = 30F;
      this.colEmailName.HeaderText = "ProjectEmailName";
      this.colEmailName.Name = "ProjectEmailName";
      this.colEmailName.ReadOnly = true;
      this.colEmailName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.colEmailName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colEmailUsers
      // 
      this.colEmailUsers.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colEmailUsers.FillWeight = 20F;
      this.colEmailUsers.HeaderText = "f_EmailUsersID";
      this.colEmailUsers.Name = "f_EmailUsersID";
      this.colEmailUsers.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      // 
      // colFromMail
      // 
      this.colFromMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.colFromMail.HeaderText = "Send";
      this.colFromMail.Name = "f_FromMail";
      this.colFromMail.Width = 41;
      // 
      // colEmailType
      // 
      this.colEmailType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colEmailType.FillWeight = 30F;
      this.colEmailType.HeaderText = "ProjectEmailTypeOfUser";
      this.colEmailType.Name = "ProjectEmailTypeOfUser";
      this.colEmailType.ReadOnly = true;
      this.colEmailType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // colUsersMailFromPlan
      // 
      this.colUsersMailFromPlan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.colUsersMailFromPlan.FillWeight = 20F;
      this.colUsersMailFromPlan.HeaderText = "f_UsersMailFromPlan";
      this.colUsersMailFromPlan.Name = "f_UsersMailFromPlan";
      this.colUsersMailFromPlan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      // 
      // colCCMail
      // 
      this.colCCMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.colCCMail.HeaderText = "Send";
      this.colCCMail.Name = "f_CCMail";
      this.colCCMail.Width = 41;
      // 
      // colRecipientID
      // 
      this.colRecipientID.HeaderText = "id_Recipienttm";
      this.colRecipientID.Name = "id_Recipienttm";
      this.colRecipientID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colRecipientID.Visible = false;
      // 
      // colSenderMailID
      // 
      this.colSenderMailID.HeaderText = "id_Sendermailtm";
      this.colSenderMailID.Name = "id_Sendermailtm";
      this.colSenderMailID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colSenderMailID.Visible = false;
      // 
      // pnlMain
      // 
      this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlMain.Controls.Add(this.pnlGrid);
      this.pnlMain.Controls.Add(this.cpCopies);
      this.pnlMain.Controls.Add(this.splitter1);
      this.pnlMain.Controls.Add(this.cpServer);
      this.pnlMain.Controls.Add(this.pnlMessage);
      this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlMain.Location = new System.Drawing.Point(4, 4);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new System.Drawing.Size(782, 594);
      this.pnlMain.TabIndex = 0;
      // 
      // pnlGrid
      // 
      this.pnlGrid.Controls.Add(this.flpSelection);
      this.pnlGrid.Controls.Add(this.lblRecipients);
      this.pnlGrid.Controls.Add(this.dgvEmails);
      this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlGrid.Location = new System.Drawing.Point(0, 80);
      this.pnlGrid.Name = "pnlGrid";
      this.pnlGrid.Size = new System.Drawing.Size(782, 123);
      this.pnlGrid.TabIndex = 1;
      // 
      // flpSelection
      // 
      this.flpSelection.Controls.Add(this.lblFromSelection);
      this.flpSelection.Controls.Add(this.btnCheckAllFrom);
      this.flpSelection.Controls.Add(this.btnUncheckAllFrom);
      this.flpSelection.Controls.Add(this.lblCCSelection);
      this.flpSelection.Controls.Add(this.btnCheckAllCC);
      this.flpSelection.Controls.Add(this.btnUncheckAllCC);
      this.flpSelection.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.flpSelection.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.flpSelection.Location = new System.Drawing.Point(9, 34);
      this.flpSelection.Name = "flpSelection";
      this.flpSelection.Size = new System.Drawing.Size(763, 28);
      this.flpSelection.TabIndex = 4;
      // 
      // lblFromSelection
      // 
      this.lblFromSelection.AutoSize = true;
      this.lblFromSelection.Int1 = 0;
      this.lblFromSelection.Location = new System.Drawing.Point(3, 3);
      this.lblFromSelection.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.lblFromSelection.Name = "lblFromSelection";
      this.lblFromSelection.pText1 = "";
      this.lblFromSelection.pText2 = "";
      this.lblFromSelection.pText3 = "";
      this.lblFromSelection.Size = new System.Drawing.Size(123, 19);
      this.lblFromSelection.TabIndex = 1;
      this.lblFromSelection.Text = "Recipients:";
      this.lblFromSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblFromSelection.UseCompatibleTextRendering = true;
      // 
      // btnCheckAllFrom
      // 
      this.btnCheckAllFrom.BackColor = System.Drawing.Color.Transparent;
      this.btnCheckAllFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnCheckAllFrom.Checked = false;
      this.btnCheckAllFrom.Down = false;
      this.btnCheckAllFrom.FlatAppearance.BorderSize = 0;
      this.btnCheckAllFrom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnCheckAllFrom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnCheckAllFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCheckAllFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnCheckAllFrom.FormNameToStart = "";
      this.btnCheckAllFrom.Image = global::ima.Properties.Resources.document_check;
      this.btnCheckAllFrom.Location = new System.Drawing.Point(132, 3);
      this.btnCheckAllFrom.Name = "btnCheckAllFrom";
      this.btnCheckAllFrom.RightName = "";
      this.btnCheckAllFrom.Size = new System.Drawing.Size(20, 20);
      this.btnCheckAllFrom.TabIndex = 3;
      this.btnCheckAllFrom.TabStop = false;
      this.btnCheckAllFrom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnCheckAllFrom.UseVisualStyleBackColor = false;
      this.btnCheckAllFrom.Click += new System.EventHandler(this.btnCheckFrom_Click);
      // 
      // btnUncheckAllFrom
      // 
      this.btnUncheckAllFrom.BackColor = System.Drawing.Color.Transparent;
      this.btnUncheckAllFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnUncheckAllFrom.Checked = false;
      this.btnUncheckAllFrom.Down = false;
      this.btnUncheckAllFrom.FlatAppearance.BorderSize = 0;
      this.btnUncheckAllFrom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnUncheckAllFrom.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnUncheckAllFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnUncheckAllFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnUncheckAllFrom.FormNameToStart = "";
      this.btnUncheckAllFrom.Image = ((System.Drawing.Image)(resources.GetObject("btnUncheckAllFrom.Image")));
      this.btnUncheckAllFrom.Location = new System.Drawing.Point(158, 3);
      this.btnUncheckAllFrom.Name = "btnUncheckAllFrom";
      this.btnUncheckAllFrom.RightName = "";
      this.btnUncheckAllFrom.Size = new System.Drawing.Size(20, 20);
      this.btnUncheckAllFrom.TabIndex = 3;
      this.btnUncheckAllFrom.TabStop = false;
      this.btnUncheckAllFrom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnUncheckAllFrom.UseVisualStyleBackColor = false;
      this.btnUncheckAllFrom.Click += new System.EventHandler(this.btnCheckFrom_Click);
      // 
      // lblCCSelection
      // 
      this.lblCCSelection.AutoSize = true;
      this.lblCCSelection.Int1 = 0;
      this.lblCCSelection.Location = new System.Drawing.Point(201, 3);
      this.lblCCSelection.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
      this.lblCCSelection.Name = "lblCCSelection";
      this.lblCCSelection.pText1 = "";
      this.lblCCSelection.pText2 = "";
      this.lblCCSelection.pText3 = "";
      this.lblCCSelection.Size = new System.Drawing.Size(125, 19);
      this.lblCCSelection.TabIndex = 1;
      this.lblCCSelection.Text = "Users from plan:";
      this.lblCCSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCCSelection.UseCompatibleTextRendering = true;
      // 
      // btnCheckAllCC
      // 
      this.btnCheckAllCC.BackColor = System.Drawing.Color.Transparent;
      this.btnCheckAllCC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnCheckAllCC.Checked = false;
      this.btnCheckAllCC.Down = false;
      this.btnCheckAllCC.FlatAppearance.BorderSize = 0;
      this.btnCheckAllCC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnCheckAllCC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnCheckAllCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCheckAllCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnCheckAllCC.FormNameToStart = "";
      this.btnCheckAllCC.Image = global::ima.Properties.Resources.document_check;
      this.btnCheckAllCC.Location = new System.Drawing.Point(332, 3);
      this.btnCheckAllCC.Name = "btnCheckAllCC";
      this.btnCheckAllCC.RightName = "";
      this.btnCheckAllCC.Size = new System.Drawing.Size(20, 20);
      this.btnCheckAllCC.TabIndex = 3;
      this.btnCheckAllCC.TabStop = false;
      this.btnCheckAllCC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnCheckAllCC.UseVisualStyleBackColor = false;
      this.btnCheckAllCC.Click += new System.EventHandler(this.btnCheckCC_Click);
      // 
      // btnUncheckAllCC
      // 
      this.btnUncheckAllCC.BackColor = System.Drawing.Color.Transparent;
      this.btnUncheckAllCC.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnUncheckAllCC.Checked = false;
      this.btnUncheckAllCC.Down = false;
      this.btnUncheckAllCC.FlatAppearance.BorderSize = 0;
      this.btnUncheckAllCC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnUncheckAllCC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnUncheckAllCC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnUncheckAllCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnUncheckAllCC.FormNameToStart = "";
      this.btnUncheckAllCC.Image = ((System.Drawing.Image)(resources.GetObject("btnUncheckAllCC.Image")));
      this.btnUncheckAllCC.Location = new System.Drawing.Point(358, 3);
      this.btnUncheckAllCC.Name = "btnUncheckAllCC";
      this.btnUncheckAllCC.RightName = "";
      this.btnUncheckAllCC.Size = new System.Drawing.Size(20, 20);
      this.btnUncheckAllCC.TabIndex = 3;
      this.btnUncheckAllCC.TabStop = false;
      this.btnUncheckAllCC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnUncheckAllCC.UseVisualStyleBackColor = false;
      this.btnUncheckAllCC.Click += new System.EventHandler(this.btnCheckCC_Click);
      // 
      // cpCopies
      // 
      this.cpCopies.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
      this.cpCopies.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
      this.cpCopies.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.cpCopies.Controls.Add(this.lblBcc);
      this.cpCopies.Controls.Add(this.tbBcc);
      this.cpCopies.Controls.Add(this.lblCC);
      this.cpCopies.Controls.Add(this.tbCC);
      this.cpCopies.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.cpCopies.FullHeight = 131;
      this.cpCopies.FullWidth = 200;
      this.cpCopies.Int1 = 0;
      this.cpCopies.Int2 = 0;
      this.cpCopies.Int3 = 0;
      this.cpCopies.Int4 = 0;
      this.cpCopies.Location = new System.Drawing.Point(0, 203);
      this.cpCopies.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.cpCopies.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
      this.cpCopies.Name = "cpCopies";
      this.cpCopies.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.cpCopies.Size = new System.Drawing.Size(782, 131);
      this.cpCopies.Str1 = null;
      this.cpCopies.Str2 = null;
      this.cpCopies.Str3 = null;
      this.cpCopies.Str4 = null;
      this.cpCopies.TabIndex = 2;
      this.cpCopies.Title = "Copies";
      this.cpCopies.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpCopies.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.cpCopies.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.cpCopies.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      // 
      // lblBcc
      // 
      this.lblBcc.Int1 = 0;
      this.lblBcc.Location = new System.Drawing.Point(9, 77);
      this.lblBcc.Name = "lblBcc";
      this.lblBcc.pText1 = "";
      this.lblBcc.pText2 = "";
      this.lblBcc.pText3 = "";
      this.lblBcc.Size = new System.Drawing.Size(81, 18);
      this.lblBcc.TabIndex = 7;
      this.lblBcc.Text = "BCC:";
      this.lblBcc.UseCompatibleTextRendering = true;
      // 
      // tbBcc
      // 
      this.tbBcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbBcc.BackColor = System.Drawing.Color.White;
      this.tbBcc.DefaultValue = double.NaN;
      this.tbBcc.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbBcc.Location = new System.Drawing.Point(9, 98);
      this.tbBcc.MaxLength = 500;
      this.tbBcc.Name = "tbBcc";
      this.tbBcc.pColor = System.Drawing.Color.White;
      this.tbBcc.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbBcc.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbBcc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbBcc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbBcc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbBcc.pText1 = "";
      this.tbBcc.pText2 = "";
      this.tbBcc.pText3 = "";
      this.tbBcc.pType = TEditType.etText;
      this.tbBcc.Size = new System.Drawing.Size(764, 22);
      this.tbBcc.TabIndex = 1;
      this.tbBcc.Value = "";
      // 
      // lblCC
      // 
      this.lblCC.Int1 = 0;
      this.lblCC.Location = new System.Drawing.Point(8, 28);
      this.lblCC.Name = "lblCC";
      this.lblCC.pText1 = "";
      this.lblCC.pText2 = "";
      this.lblCC.pText3 = "";
      this.lblCC.Size = new System.Drawing.Size(81, 18);
      this.lblCC.TabIndex = 7;
      this.lblCC.Text = "CC:";
      this.lblCC.UseCompatibleTextRendering = true;
      // 
      // tbCC
      // 
      this.tbCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbCC.BackColor = System.Drawing.Color.White;
      this.tbCC.DefaultValue = double.NaN;
      this.tbCC.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbCC.Location = new System.Drawing.Point(8, 49);
      this.tbCC.MaxLength = 500;
      this.tbCC.Name = "tbCC";
      this.tbCC.pColor = System.Drawing.Color.White;
      this.tbCC.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCC.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbCC.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCC.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbCC.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCC.pText1 = "";
      this.tbCC.pText2 = "";
      this.tbCC.pText3 = "";
      this.tbCC.pType = TEditType.etText;
      this.tbCC.Size = new System.Drawing.Size(764, 22);
      this.tbCC.TabIndex = 0;
      this.tbCC.Value = "";
      // 
      // splitter1
      // 
      this.splitter1.BackColor = System.Drawing.Color.SkyBlue;
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.splitter1.Location = new System.Drawing.Point(0, 334);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(782, 5);
      this.splitter1.TabIndex = 2;
      this.splitter1.TabStop = false;
      this.splitter1.MouseEnter += new System.EventHandler(this.splitter1_MouseEnter);
      this.splitter1.MouseLeave += new System.EventHandler(this.splitter1_MouseLeave);
      // 
      // cpServer
      // 
      this.cpServer.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
      this.cpServer.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
      this.cpServer.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.cpServer.Controls.Add(this.chkSSL);
      this.cpServer.Controls.Add(this.lblPassword);
      this.cpServer.Controls.Add(this.lblUser);
      this.cpServer.Controls.Add(this.lblEmailAddress);
      this.cpServer.Controls.Add(this.lblPort);
      this.cpServer.Controls.Add(this.tbEmailUser);
      this.cpServer.Controls.Add(this.tbEmailPassword);
      this.cpServer.Controls.Add(this.tbEmailAddress);
      this.cpServer.Controls.Add(this.tbPort);
      this.cpServer.Controls.Add(this.lblServer);
      this.cpServer.Controls.Add(this.tbServer);
      this.cpServer.Dock = System.Windows.Forms.DockStyle.Top;
      this.cpServer.FullHeight = 80;
      this.cpServer.FullWidth = 200;
      this.cpServer.Int1 = 0;
      this.cpServer.Int2 = 0;
      this.cpServer.Int3 = 0;
      this.cpServer.Int4 = 0;
      this.cpServer.Location = new System.Drawing.Point(0, 0);
      this.cpServer.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
      this.cpServer.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
      this.cpServer.Name = "cpServer";
      this.cpServer.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
      this.cpServer.Size = new System.Drawing.Size(782, 80);
      this.cpServer.Str1 = null;
      this.cpServer.Str2 = null;
      this.cpServer.Str3 = null;
      this.cpServer.Str4 = null;
      this.cpServer.TabIndex = 0;
      this.cpServer.Title = "Mail server";
      this.cpServer.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cpServer.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.cpServer.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      this.cpServer.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      // 
      // chkSSL
      // 
      this.chkSSL.AutoSize = true;
      this.chkSSL.Location = new System.Drawing.Point(558, 51);
      this.chkSSL.Name = "chkSSL";
      this.chkSSL.Size = new System.Drawing.Size(46, 18);
      this.chkSSL.TabIndex = 5;
      this.chkSSL.Text = "SSL";
      this.chkSSL.UseVisualStyleBackColor = true;
      // 
      // lblPassword
      // 
      this.lblPassword.Int1 = 0;
      this.lblPassword.Location = new System.Drawing.Point(317, 28);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.pText1 = "";
      this.lblPassword.pText2 = "";
      this.lblPassword.pText3 = "";
      this.lblPassword.Size = new System.Drawing.Size(74, 18);
      this.lblPassword.TabIndex = 7;
      this.lblPassword.Text = "Password:";
      this.lblPassword.UseCompatibleTextRendering = true;
      // 
      // lblUser
      // 
      this.lblUser.Int1 = 0;
      this.lblUser.Location = new System.Drawing.Point(163, 28);
      this.lblUser.Name = "lblUser";
      this.lblUser.pText1 = "";
      this.lblUser.pText2 = "";
      this.lblUser.pText3 = "";
      this.lblUser.Size = new System.Drawing.Size(149, 18);
      this.lblUser.TabIndex = 7;
      this.lblUser.Text = "User name:";
      this.lblUser.UseCompatibleTextRendering = true;
      // 
      // lblEmailAddress
      // 
      this.lblEmailAddress.Int1 = 0;
      this.lblEmailAddress.Location = new System.Drawing.Point(8, 28);
      this.lblEmailAddress.Name = "lblEmailAddress";
      this.lblEmailAddress.pText1 = "";
      this.lblEmailAddress.pText2 = "";
      this.lblEmailAddress.pText3 = "";
      this.lblEmailAddress.Size = new System.Drawing.Size(81, 18);
      this.lblEmailAddress.TabIndex = 7;
      this.lblEmailAddress.Text = "E-mail:";
      this.lblEmailAddress.UseCompatibleTextRendering = true;
      // 
      // lblPort
      // 
      this.lblPort.Int1 = 0;
      this.lblPort.Location = new System.Drawing.Point(517, 28);
      this.lblPort.Name = "lblPort";
      this.lblPort.pText1 = "";
      this.lblPort.pText2 = "";
      this.lblPort.pText3 = "";
      this.lblPort.Size = new System.Drawing.Size(81, 18);
      this.lblPort.TabIndex = 7;
      this.lblPort.Text = "Port:";
      this.lblPort.UseCompatibleTextRendering = true;
      // 
      // tbEmailUser
      // 
      this.tbEmailUser.BackColor = System.Drawing.Color.White;
      this.tbEmailUser.DefaultValue = double.NaN;
      this.tbEmailUser.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailUser.Location = new System.Drawing.Point(163, 49);
      this.tbEmailUser.MaxLength = 255;
      this.tbEmailUser.Name = "tbEmailUser";
      this.tbEmailUser.pColor = System.Drawing.Color.White;
      this.tbEmailUser.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailUser.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmailUser.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailUser.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmailUser.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailUser.pText1 = "";
      this.tbEmailUser.pText2 = "";
      this.tbEmailUser.pText3 = "";
      this.tbEmailUser.pType = TEditType.etText;
      this.tbEmailUser.Size = new System.Drawing.Size(149, 22);
      this.tbEmailUser.TabIndex = 1;
      this.tbEmailUser.Value = "";
      // 
      // tbEmailPassword
      // 
      this.tbEmailPassword.BackColor = System.Drawing.Color.White;
      this.tbEmailPassword.DefaultValue = double.NaN;
      this.tbEmailPassword.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailPassword.Location = new System.Drawing.Point(318, 49);
      this.tbEmailPassword.MaxLength = 255;
      this.tbEmailPassword.Name = "tbEmailPassword";
      this.tbEmailPassword.PasswordChar = '•';
      this.tbEmailPassword.pColor = System.Drawing.Color.White;
      this.tbEmailPassword.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailPassword.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmailPassword.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmailPassword.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailPassword.pText1 = "";
      this.tbEmailPassword.pText2 = "";
      this.tbEmailPassword.pText3 = "";
      this.tbEmailPassword.pType = TEditType.etText;
      this.tbEmailPassword.Size = new System.Drawing.Size(94, 22);
      this.tbEmailPassword.TabIndex = 2;
      this.tbEmailPassword.Value = "";
      // 
      // tbEmailAddress
      // 
      this.tbEmailAddress.BackColor = System.Drawing.Color.White;
      this.tbEmailAddress.DefaultValue = double.NaN;
      this.tbEmailAddress.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailAddress.Location = new System.Drawing.Point(8, 49);
      this.tbEmailAddress.MaxLength = 255;
      this.tbEmailAddress.Name = "tbEmailAddress";
      this.tbEmailAddress.pColor = System.Drawing.Color.White;
      this.tbEmailAddress.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailAddress.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmailAddress.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmailAddress.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmailAddress.pText1 = "";
      this.tbEmailAddress.pText2 = "";
      this.tbEmailAddress.pText3 = "";
      this.tbEmailAddress.pType = TEditType.etText;
      this.tbEmailAddress.Size = new System.Drawing.Size(149, 22);
      this.tbEmailAddress.TabIndex = 0;
      this.tbEmailAddress.Value = "";
      // 
      // tbPort
      // 
      this.tbPort.BackColor = System.Drawing.Color.White;
      this.tbPort.DefaultValue = double.NaN;
      this.tbPort.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbPort.Location = new System.Drawing.Point(518, 49);
      this.tbPort.MaxLength = 255;
      this.tbPort.Name = "tbPort";
      this.tbPort.pAllowNegative = false;
      this.tbPort.pColor = System.Drawing.Color.White;
      this.tbPort.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPort.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbPort.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPort.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbPort.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPort.pText1 = "";
      this.tbPort.pText2 = "";
      this.tbPort.pText3 = "";
      this.tbPort.pType = TEditType.etInteger;
      this.tbPort.Size = new System.Drawing.Size(34, 22);
      this.tbPort.TabIndex = 4;
      this.tbPort.Value = null;
      // 
      // lblServer
      // 
      this.lblServer.Int1 = 0;
      this.lblServer.Location = new System.Drawing.Point(418, 28);
      this.lblServer.Name = "lblServer";
      this.lblServer.pText1 = "";
      this.lblServer.pText2 = "";
      this.lblServer.pText3 = "";
      this.lblServer.Size = new System.Drawing.Size(48, 18);
      this.lblServer.TabIndex = 7;
      this.lblServer.Text = "Server:";
      this.lblServer.UseCompatibleTextRendering = true;
      // 
      // tbServer
      // 
      this.tbServer.BackColor = System.Drawing.Color.White;
      this.tbServer.DefaultValue = double.NaN;
      this.tbServer.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbServer.Location = new System.Drawing.Point(419, 49);
      this.tbServer.MaxLength = 255;
      this.tbServer.Name = "tbServer";
      this.tbServer.pColor = System.Drawing.Color.White;
      this.tbServer.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbServer.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbServer.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbServer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbServer.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbServer.pText1 = "";
      this.tbServer.pText2 = "";
      this.tbServer.pText3 = "";
      this.tbServer.pType = TEditType.etText;
      this.tbServer.Size = new System.Drawing.Size(93, 22);
      this.tbServer.TabIndex = 3;
      this.tbServer.Value = "";
      // 
      // pnlMessage
      // 
      this.pnlMessage.Controls.Add(this.tbMessage);
      this.pnlMessage.Controls.Add(this.lblSubject);
      this.pnlMessage.Controls.Add(this.tbSubject);
      this.pnlMessage.Controls.Add(this.lblMessage);
      this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlMessage.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlMessage.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlMessage.Location = new System.Drawing.Point(0, 339);
      this.pnlMessage.Name = "pnlMessage";
      this.pnlMessage.Size = new System.Drawing.Size(782, 255);
      this.pnlMessage.TabIndex = 3;
      // 
      // tbMessage
      // 
      this.tbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbMessage.BackColor = System.Drawing.Color.White;
      this.tbMessage.DefaultValue = double.NaN;
      this.tbMessage.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbMessage.Location = new System.Drawing.Point(9, 81);
      this.tbMessage.Multiline = true;
      this.tbMessage.Name = "tbMessage";
      this.tbMessage.pColor = System.Drawing.Color.White;
      this.tbMessage.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbMessage.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbMessage.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbMessage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbMessage.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbMessage.pText1 = "";
      this.tbMessage.pText2 = "";
      this.tbMessage.pText3 = "";
      this.tbMessage.pType = TEditType.etText;
      this.tbMessage.Size = new System.Drawing.Size(764, 168);
      this.tbMessage.TabIndex = 1;
      this.tbMessage.Value = "";
      // 
      // lblSubject
      // 
      this.lblSubject.Int1 = 0;
      this.lblSubject.Location = new System.Drawing.Point(9, 10);
      this.lblSubject.Name = "lblSubject";
      this.lblSubject.pText1 = "";
      this.lblSubject.pText2 = "";
      this.lblSubject.pText3 = "";
      this.lblSubject.Size = new System.Drawing.Size(409, 18);
      this.lblSubject.TabIndex = 8;
      this.lblSubject.Text = "Subject:";
      this.lblSubject.UseCompatibleTextRendering = true;
      // 
      // tbSubject
      // 
      this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbSubject.BackColor = System.Drawing.Color.White;
      this.tbSubject.DefaultValue = double.NaN;
      this.tbSubject.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbSubject.Location = new System.Drawing.Point(9, 31);
      this.tbSubject.MaxLength = 500;
      this.tbSubject.Name = "tbSubject";
      this.tbSubject.pColor = System.Drawing.Color.White;
      this.tbSubject.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbSubject.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbSubject.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbSubject.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbSubject.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbSubject.pText1 = "";
      this.tbSubject.pText2 = "";
      this.tbSubject.pText3 = "";
      this.tbSubject.pType = TEditType.etText;
      this.tbSubject.Size = new System.Drawing.Size(764, 22);
      this.tbSubject.TabIndex = 0;
      this.tbSubject.Value = "";
      // 
      // lblMessage
      // 
      this.lblMessage.Int1 = 0;
      this.lblMessage.Location = new System.Drawing.Point(8, 60);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.pText1 = "";
      this.lblMessage.pText2 = "";
      this.lblMessage.pText3 = "";
      this.lblMessage.Size = new System.Drawing.Size(409, 18);
      this.lblMessage.TabIndex = 9;
      this.lblMessage.Text = "Message:";
      this.lblMessage.UseCompatibleTextRendering = true;
      // 
      // dlgSelectEmails
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(791, 639);
      this.ControlBox = true;
      this.Controls.Add(this.pnlMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgSelectEmails";
      this.SaveSettings = true;
      this.Text = "Send e-mail";
      this.Load += new System.EventHandler(this.dlgSelectEmails_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pnlMain, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvEmails)).EndInit();
      this.pnlMain.ResumeLayout(false);
      this.pnlGrid.ResumeLayout(false);
      this.pnlGrid.PerformLayout();
      this.flpSelection.ResumeLayout(false);
      this.flpSelection.PerformLayout();
      this.cpCopies.ResumeLayout(false);
      this.cpCopies.PerformLayout();
      this.cpServer.ResumeLayout(false);
      this.cpServer.PerformLayout();
      this.pnlMessage.ResumeLayout(false);
      this.pnlMessage.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
