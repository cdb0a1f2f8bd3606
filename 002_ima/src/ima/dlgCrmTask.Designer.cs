namespace ima
{
    partial class dlgCrmTask
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCrmTask));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.editNotes = new ucRichEdit();
            this.labelNotes = new pComponents.pLabel();
            this.editSummary = new pComponents.pTextBox();
            this.labelSummary = new pComponents.pLabel();
            this.labelDTStart = new pComponents.pLabel();
            this.labelDTEnd = new pComponents.pLabel();
            this.labelStatus = new pComponents.pLabel();
            this.cmbTaskStatus = new pComponents.pComboBox();
            this.labelImportance = new pComponents.pLabel();
            this.cmbImportance = new pComponents.pComboBox();
            this.labelProgress = new pComponents.pLabel();
            this.numProgress = new pComponents.pNumericUpDown();
            this.editDTStart = new pComponents.pSpecialDateTimePicker();
            this.editDTEnd = new pComponents.pSpecialDateTimePicker();
            this.checkDaily = new pComponents.pCheckBox();
            this.panelGrid = new pComponents.pPanel();
            this.gridTransitions = new pComponents.pDBGridViewSpecial();
            this.labelTransitions = new pComponents.pLabel();
            this.toolStrip1 = new pComponents.pToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDel = new System.Windows.Forms.ToolStripButton();
            this.panelLeft = new pComponents.pPanel();
            this.panelRight = new pComponents.pPanel();
            this.splitter1 = new pComponents.pSplitter();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProgress)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTransitions)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 428);
            this.pPanel1.Size = new System.Drawing.Size(789, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(579, 1);
            // 
            // editNotes
            // 
            this.editNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.editNotes.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.editNotes.Location = new System.Drawing.Point(3, 206);
            this.editNotes.Name = "editNotes";
            this.editNotes.Padding = new System.Windows.Forms.Padding(1);
            this.editNotes.Rtf = "";
            this.editNotes.SelectedText = "";
            this.editNotes.Size = new System.Drawing.Size(480, 216);
            this.editNotes.TabIndex = 7;
            // 
            // labelNotes
            // 
            this.labelNotes.Int1 = 0;
            this.labelNotes.Location = new System.Drawing.Point(6, 185);
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.pText1 = "";
            this.labelNotes.pText2 = "";
            this.labelNotes.pText3 = "";
            this.labelNotes.Size = new System.Drawing.Size(310, 18);
            this.labelNotes.TabIndex = 2;
            this.labelNotes.Text = "Notes";
            this.labelNotes.UseCompatibleTextRendering = true;
            // 
            // editSummary
            // 
            this.editSummary.BackColor = System.Drawing.Color.White;
            this.editSummary.DefaultValue = double.NaN;
            this.editSummary.Font = new System.Drawing.Font("Tahoma", 9F);
            this.editSummary.Location = new System.Drawing.Point(6, 31);
            this.editSummary.MaxLength = 255;
            this.editSummary.Name = "editSummary";
            this.editSummary.pColor = System.Drawing.Color.White;
            this.editSummary.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.editSummary.pNegativeColor = System.Drawing.Color.MistyRose;
            this.editSummary.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.editSummary.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.editSummary.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.editSummary.pText1 = "";
            this.editSummary.pText2 = "";
            this.editSummary.pText3 = "";
            this.editSummary.pType = TEditType.etText;
            this.editSummary.Size = new System.Drawing.Size(368, 22);
            this.editSummary.TabIndex = 0;
            this.editSummary.Value = "";
            // 
            // labelSummary
            // 
            this.labelSummary.Int1 = 0;
            this.labelSummary.Location = new System.Drawing.Point(6, 10);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.pText1 = "";
            this.labelSummary.pText2 = "";
            this.labelSummary.pText3 = "";
            this.labelSummary.Size = new System.Drawing.Size(154, 18);
            this.labelSummary.TabIndex = 4;
            this.labelSummary.Text = SQL.FIELD_T_SUMMARY;
            this.labelSummary.UseCompatibleTextRendering = true;
            // 
            // labelDTStart
            // 
            this.labelDTStart.Int1 = 0;
            this.labelDTStart.Location = new System.Drawing.Point(6, 68);
            this.labelDTStart.Name = "labelDTStart";
            this.labelDTStart.pText1 = "";
            this.labelDTStart.pText2 = "";
            this.labelDTStart.pText3 = "";
            this.labelDTStart.Size = new System.Drawing.Size(116, 17);
            this.labelDTStart.TabIndex = 4;
            this.labelDTStart.Text = SQL.FIELD_T_DTSTART;
            this.labelDTStart.UseCompatibleTextRendering = true;
            // 
            // labelDTEnd
            // 
            this.labelDTEnd.Int1 = 0;
            this.labelDTEnd.Location = new System.Drawing.Point(128, 68);
            this.labelDTEnd.Name = "labelDTEnd";
            this.labelDTEnd.pText1 = "";
            this.labelDTEnd.pText2 = "";
            this.labelDTEnd.pText3 = "";
            this.labelDTEnd.Size = new System.Drawing.Size(116, 17);
            this.labelDTEnd.TabIndex = 4;
            this.labelDTEnd.Text = SQL.FIELD_T_DTEND;
            this.labelDTEnd.UseCompatibleTextRendering = true;
            // 
            // labelStatus
            // 
            this.labelStatus.Int1 = 0;
            this.labelStatus.Location = new System.Drawing.Point(6, 121);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.pText1 = "";
            this.labelStatus.pText2 = "";
            this.labelStatus.pText3 = "";
            this.labelStatus.Size = new System.Drawing.Size(116, 18);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "Status";
            this.labelStatus.UseCompatibleTextRendering = true;
            // 
            // cmbTaskStatus
            // 
            this.cmbTaskStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbTaskStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTaskStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskStatus.FormattingEnabled = true;
            this.cmbTaskStatus.Location = new System.Drawing.Point(6, 142);
            this.cmbTaskStatus.Name = "cmbTaskStatus";
            this.cmbTaskStatus.Size = new System.Drawing.Size(116, 22);
            this.cmbTaskStatus.TabIndex = 4;
            this.cmbTaskStatus.TranslateIt = false;
            // 
            // labelImportance
            // 
            this.labelImportance.Int1 = 0;
            this.labelImportance.Location = new System.Drawing.Point(128, 121);
            this.labelImportance.Name = "labelImportance";
            this.labelImportance.pText1 = "";
            this.labelImportance.pText2 = "";
            this.labelImportance.pText3 = "";
            this.labelImportance.Size = new System.Drawing.Size(116, 18);
            this.labelImportance.TabIndex = 5;
            this.labelImportance.Text = "Priority";
            this.labelImportance.UseCompatibleTextRendering = true;
            // 
            // cmbImportance
            // 
            this.cmbImportance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbImportance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbImportance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportance.FormattingEnabled = true;
            this.cmbImportance.Location = new System.Drawing.Point(128, 142);
            this.cmbImportance.Name = "cmbImportance";
            this.cmbImportance.Size = new System.Drawing.Size(116, 22);
            this.cmbImportance.TabIndex = 5;
            this.cmbImportance.TranslateIt = false;
            // 
            // labelProgress
            // 
            this.labelProgress.Int1 = 0;
            this.labelProgress.Location = new System.Drawing.Point(259, 121);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.pText1 = "";
            this.labelProgress.pText2 = "";
            this.labelProgress.pText3 = "";
            this.labelProgress.Size = new System.Drawing.Size(119, 18);
            this.labelProgress.TabIndex = 4;
            this.labelProgress.Text = SQL.FIELD_T_PROGRESS;
            this.labelProgress.UseCompatibleTextRendering = true;
            // 
            // numProgress
            // 
            this.numProgress.Location = new System.Drawing.Point(259, 142);
            this.numProgress.Name = "numProgress";
            this.numProgress.Size = new System.Drawing.Size(57, 22);
            this.numProgress.TabIndex = 6;
            // 
            // editDTStart
            // 
            this.editDTStart.EditorBackColor = System.Drawing.SystemColors.Window;
            this.editDTStart.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.editDTStart.Location = new System.Drawing.Point(6, 83);
            this.editDTStart.Name = "editDTStart";
            this.editDTStart.Size = new System.Drawing.Size(116, 22);
            this.editDTStart.TabIndex = 1;
            this.editDTStart.UseShortTimeFormat = false;
            this.editDTStart.Value = -1;
            // 
            // editDTEnd
            // 
            this.editDTEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.editDTEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.editDTEnd.Location = new System.Drawing.Point(128, 83);
            this.editDTEnd.Name = "editDTEnd";
            this.editDTEnd.Size = new System.Drawing.Size(116, 22);
            this.editDTEnd.TabIndex = 2;
            this.editDTEnd.UseShortTimeFormat = false;
            this.editDTEnd.Value = -1;
            // 
            // checkDaily
            // 
            this.checkDaily.Location = new System.Drawing.Point(322, 142);
            this.checkDaily.Name = "checkDaily";
            this.checkDaily.Size = new System.Drawing.Size(126, 24);
            this.checkDaily.TabIndex = 9;
            this.checkDaily.Text = "Daily";
            this.checkDaily.UseVisualStyleBackColor = true;
            // 
            // panelGrid
            // 
            this.panelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrid.Controls.Add(this.gridTransitions);
            this.panelGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panelGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panelGrid.Location = new System.Drawing.Point(8, 68);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(283, 353);
            this.panelGrid.TabIndex = 29;
            // 
            // gridTransitions
            // 
            this.gridTransitions.AllowUserToAddRows = false;
            this.gridTransitions.AllowUserToDeleteRows = false;
            this.gridTransitions.AllowUserToResizeColumns = false;
            this.gridTransitions.AllowUserToResizeRows = false;
            this.gridTransitions.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridTransitions.BackgroundColor = System.Drawing.Color.White;
            this.gridTransitions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridTransitions.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridTransitions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridTransitions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridTransitions.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridTransitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTransitions.GridColor = System.Drawing.Color.White;
            this.gridTransitions.GridSettings = this.grsWhiteWhite;
            this.gridTransitions.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridTransitions.HiddenFields")));
            this.gridTransitions.Language = null;
            this.gridTransitions.Location = new System.Drawing.Point(0, 0);
            this.gridTransitions.MenuImageList = null;
            this.gridTransitions.MultiSelect = false;
            this.gridTransitions.Name = "gridTransitions";
            this.gridTransitions.NoOrderFields = null;
            this.gridTransitions.OrderingColumnDiffColor = false;
            this.gridTransitions.ReadOnly = true;
            this.gridTransitions.RowHeadersVisible = false;
            this.gridTransitions.RowTemplate.Height = 17;
            this.gridTransitions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTransitions.ShowChecks = false;
            this.gridTransitions.ShowColProp = false;
            this.gridTransitions.Size = new System.Drawing.Size(283, 353);
            this.gridTransitions.TabIndex = 1;
            this.gridTransitions.WrapTitle = false;
            this.gridTransitions.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridTransitions_CellDoubleClick);
            // 
            // labelTransitions
            // 
            this.labelTransitions.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelTransitions.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTransitions.Int1 = 0;
            this.labelTransitions.Location = new System.Drawing.Point(8, 9);
            this.labelTransitions.Name = "labelTransitions";
            this.labelTransitions.pText1 = "";
            this.labelTransitions.pText2 = "";
            this.labelTransitions.pText3 = "";
            this.labelTransitions.Size = new System.Drawing.Size(178, 20);
            this.labelTransitions.TabIndex = 28;
            this.labelTransitions.Text = "Transitions";
            this.labelTransitions.UseCompatibleTextRendering = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GradientBegin = System.Drawing.Color.White;
            this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.toolStrip1.GradientEnd = System.Drawing.Color.Gainsboro;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDel});
            this.toolStrip1.Location = new System.Drawing.Point(8, 37);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(283, 31);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnAdd.Size = new System.Drawing.Size(69, 20);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnEdit.Size = new System.Drawing.Size(67, 20);
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Image = global::ima.Properties.Resources.document_delete;
            this.btnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDel.Name = "btnDel";
            this.btnDel.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDel.Size = new System.Drawing.Size(90, 20);
            this.btnDel.Text = "Delete";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.toolStrip1);
            this.panelLeft.Controls.Add(this.labelTransitions);
            this.panelLeft.Controls.Add(this.panelGrid);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panelLeft.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(294, 428);
            this.panelLeft.TabIndex = 31;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.checkDaily);
            this.panelRight.Controls.Add(this.editSummary);
            this.panelRight.Controls.Add(this.labelSummary);
            this.panelRight.Controls.Add(this.editDTStart);
            this.panelRight.Controls.Add(this.editNotes);
            this.panelRight.Controls.Add(this.editDTEnd);
            this.panelRight.Controls.Add(this.labelNotes);
            this.panelRight.Controls.Add(this.cmbTaskStatus);
            this.panelRight.Controls.Add(this.labelDTStart);
            this.panelRight.Controls.Add(this.labelImportance);
            this.panelRight.Controls.Add(this.labelStatus);
            this.panelRight.Controls.Add(this.labelDTEnd);
            this.panelRight.Controls.Add(this.cmbImportance);
            this.panelRight.Controls.Add(this.numProgress);
            this.panelRight.Controls.Add(this.labelProgress);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.panelRight.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.panelRight.Location = new System.Drawing.Point(300, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(489, 428);
            this.panelRight.TabIndex = 32;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(294, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(6, 428);
            this.splitter1.TabIndex = 33;
            this.splitter1.TabStop = false;
            // 
            // dlgCrmTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 464);
            this.ControlBox = true;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgCrmTask";
            this.SaveSettings = true;
            this.Text = "Task";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCrmTask_FormClosing);
            this.Load += new System.EventHandler(this.dlgCrmTask_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.panelLeft, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numProgress)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTransitions)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ucRichEdit editNotes;
        private pComponents.pLabel labelNotes;
        private pComponents.pTextBox editSummary;
        private pComponents.pLabel labelSummary;
        private pComponents.pLabel labelDTStart;
        private pComponents.pLabel labelDTEnd;
        private pComponents.pLabel labelStatus;
        private pComponents.pComboBox cmbTaskStatus;
        private pComponents.pLabel labelImportance;
        private pComponents.pComboBox cmbImportance;
        private pComponents.pLabel labelProgress;
        private pComponents.pNumericUpDown numProgress;
        private pComponents.pSpecialDateTimePicker editDTStart;
        private pComponents.pSpecialDateTimePicker editDTEnd;
        private pComponents.pCheckBox checkDaily;
        private pComponents.pPanel panelGrid;
        private pComponents.pDBGridViewSpecial gridTransitions;
        private pComponents.pLabel labelTransitions;
        private pComponents.pToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private pComponents.pPanel panelLeft;
        private pComponents.pPanel panelRight;
        private pComponents.pSplitter splitter1;
    }
}
