using pCommon;
using pComponents;

namespace ima
{
	partial class dlgServiceDocAdditional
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocAdditional));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblDate2 = new pComponents.pLabel();
			this.lblDate1 = new pComponents.pLabel();
			this.lblTime1 = new pComponents.pLabel();
			this.lblTime2 = new pComponents.pLabel();
			this.TimeS1 = new pComponents.pTimePicker(this.components);
			this.pDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
			this.TimeS2 = new pComponents.pTimePicker(this.components);
			this.pDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
			this.ucNS1 = new ima.UserControls.ucNoSeries();
			this.pTextBoxDateTimeDesc1 = new pComponents.pTextBox();
			this.lblDesc = new pComponents.pLabel();
			this.pnlEmployees = new pComponents.pPanel();
			this.dgvObjects = new pComponents.pDBGridViewSpecial_Ima2();
			this.toolStrip1 = new pComponents.pToolStrip();
			this.tsbAddControls = new System.Windows.Forms.ToolStripButton();
			this.tsbEditControls = new System.Windows.Forms.ToolStripButton();
			this.tsbDeleteControls = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRefreshControls = new System.Windows.Forms.ToolStripButton();
			this.pnlEmployeesHeader = new pComponents.pPanel();
			this.lblEmployees = new pComponents.pLabel();
			this.pLabel109 = new pComponents.pLabel();
			this.cbxEmployee = new pComponents.pComboBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlEmployees.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvObjects)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.pnlEmployeesHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 454);
			this.pPanel1.Size = new System.Drawing.Size(750, 36);
			this.pPanel1.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(550, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// lblDate2
			// 
			this.lblDate2.AutoSize = true;
			this.lblDate2.Int1 = 0;
			this.lblDate2.Location = new System.Drawing.Point(519, 9);
			this.lblDate2.Name = "lblDate2";
			this.lblDate2.pText1 = "";
			this.lblDate2.pText2 = "";
			this.lblDate2.pText3 = "";
			this.lblDate2.Size = new System.Drawing.Size(82, 19);
			this.lblDate2.TabIndex = 145;
			this.lblDate2.Text = "Ден 2:";
			this.lblDate2.UseCompatibleTextRendering = true;
			// 
			// lblDate1
			// 
			this.lblDate1.AutoSize = true;
			this.lblDate1.Int1 = 0;
			this.lblDate1.Location = new System.Drawing.Point(280, 9);
			this.lblDate1.Name = "lblDate1";
			this.lblDate1.pText1 = "";
			this.lblDate1.pText2 = "";
			this.lblDate1.pText3 = "";
			this.lblDate1.Size = new System.Drawing.Size(92, 19);
			this.lblDate1.TabIndex = 142;
			this.lblDate1.Text = "Ден 1:";
			this.lblDate1.UseCompatibleTextRendering = true;
			// 
			// lblTime1
			// 
			this.lblTime1.AutoSize = true;
			this.lblTime1.Int1 = 0;
			this.lblTime1.Location = new System.Drawing.Point(635, 9);
			this.lblTime1.Name = "lblTime1";
			this.lblTime1.pText1 = "";
			this.lblTime1.pText2 = "";
			this.lblTime1.pText3 = "";
			this.lblTime1.Size = new System.Drawing.Size(81, 19);
			this.lblTime1.TabIndex = 143;
			this.lblTime1.Text = "Час:";
			this.lblTime1.UseCompatibleTextRendering = true;
			// 
			// lblTime2
			// 
			this.lblTime2.AutoSize = true;
			this.lblTime2.Int1 = 0;
			this.lblTime2.Location = new System.Drawing.Point(396, 9);
			this.lblTime2.Name = "lblTime2";
			this.lblTime2.pText1 = "";
			this.lblTime2.pText2 = "";
			this.lblTime2.pText3 = "";
			this.lblTime2.Size = new System.Drawing.Size(90, 19);
			this.lblTime2.TabIndex = 144;
			this.lblTime2.Text = "Час:";
			this.lblTime2.UseCompatibleTextRendering = true;
			// 
			// TimeS1
			// 
			this.TimeS1.Location = new System.Drawing.Point(638, 30);
			this.TimeS1.Name = "TimeS1";
			this.TimeS1.Size = new System.Drawing.Size(57, 22);
			this.TimeS1.TabIndex = 4;
			this.TimeS1.Value = -1;
			// 
			// pDateTimePicker2
			// 
			this.pDateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pDateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.pDateTimePicker2.Location = new System.Drawing.Point(519, 30);
			this.pDateTimePicker2.Name = "pDateTimePicker2";
			this.pDateTimePicker2.Size = new System.Drawing.Size(106, 22);
			this.pDateTimePicker2.TabIndex = 3;
			this.pDateTimePicker2.UseShortTimeFormat = false;
			this.pDateTimePicker2.Value = -1;
			// 
			// TimeS2
			// 
			this.TimeS2.Location = new System.Drawing.Point(399, 30);
			this.TimeS2.Name = "TimeS2";
			this.TimeS2.Size = new System.Drawing.Size(57, 22);
			this.TimeS2.TabIndex = 2;
			this.TimeS2.Value = -1;
			// 
			// pDateTimePicker1
			// 
			this.pDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.pDateTimePicker1.Location = new System.Drawing.Point(280, 30);
			this.pDateTimePicker1.Name = "pDateTimePicker1";
			this.pDateTimePicker1.Size = new System.Drawing.Size(106, 22);
			this.pDateTimePicker1.TabIndex = 1;
			this.pDateTimePicker1.UseShortTimeFormat = false;
			this.pDateTimePicker1.Value = -1;
			this.pDateTimePicker1.Enter += new System.EventHandler(this.pDateTimePicker1_Enter);
			this.pDateTimePicker1.Leave += new System.EventHandler(this.pTimePicker1_Leave);
			// 
			// ucNS1
			// 
			this.ucNS1.Location = new System.Drawing.Point(12, 12);
			this.ucNS1.Name = "ucNS1";
			this.ucNS1.Size = new System.Drawing.Size(234, 51);
			this.ucNS1.TabIndex = 0;
			// 
			// pTextBoxDateTimeDesc1
			// 
			this.pTextBoxDateTimeDesc1.AcceptsReturn = true;
			this.pTextBoxDateTimeDesc1.BackColor = System.Drawing.Color.White;
			this.pTextBoxDateTimeDesc1.DefaultValue = double.NaN;
			this.pTextBoxDateTimeDesc1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
			this.pTextBoxDateTimeDesc1.Location = new System.Drawing.Point(12, 136);
			this.pTextBoxDateTimeDesc1.MaxLength = 255;
			this.pTextBoxDateTimeDesc1.Multiline = true;
			this.pTextBoxDateTimeDesc1.Name = "pTextBoxDateTimeDesc1";
			this.pTextBoxDateTimeDesc1.pColor = System.Drawing.Color.White;
			this.pTextBoxDateTimeDesc1.pFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
			this.pTextBoxDateTimeDesc1.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBoxDateTimeDesc1.pNegativeFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
			this.pTextBoxDateTimeDesc1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.pTextBoxDateTimeDesc1.pReadOnlyFont = new System.Drawing.Font(this.Font.FontFamily, 9F);
			this.pTextBoxDateTimeDesc1.pText1 = "";
			this.pTextBoxDateTimeDesc1.pText2 = "";
			this.pTextBoxDateTimeDesc1.pText3 = "";
			this.pTextBoxDateTimeDesc1.pType = TEditType.etText;
			this.pTextBoxDateTimeDesc1.Size = new System.Drawing.Size(727, 138);
			this.pTextBoxDateTimeDesc1.TabIndex = 5;
			this.pTextBoxDateTimeDesc1.Value = "";
			// 
			// lblDesc
			// 
			this.lblDesc.AutoSize = true;
			this.lblDesc.Int1 = 0;
			this.lblDesc.Location = new System.Drawing.Point(12, 117);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.pText1 = "";
			this.lblDesc.pText2 = "";
			this.lblDesc.pText3 = "";
			this.lblDesc.Size = new System.Drawing.Size(66, 19);
			this.lblDesc.TabIndex = 147;
			this.lblDesc.Text = "Описание:";
			this.lblDesc.UseCompatibleTextRendering = true;
			// 
			// pnlEmployees
			// 
			this.pnlEmployees.Controls.Add(this.dgvObjects);
			this.pnlEmployees.Controls.Add(this.toolStrip1);
			this.pnlEmployees.Controls.Add(this.pnlEmployeesHeader);
			this.pnlEmployees.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlEmployees.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlEmployees.Location = new System.Drawing.Point(12, 286);
			this.pnlEmployees.Name = "pnlEmployees";
			this.pnlEmployees.Size = new System.Drawing.Size(727, 158);
			this.pnlEmployees.TabIndex = 148;
			// 
			// dgvObjects
			// 
			this.dgvObjects.AllowUserToAddRows = false;
			this.dgvObjects.AllowUserToDeleteRows = false;
			this.dgvObjects.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvObjects.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(this.Font.FontFamily, 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvObjects.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvObjects.DisplayBlobRectangle = true;
			this.dgvObjects.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvObjects.GridSettings = this.grs;
			this.dgvObjects.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvObjects.HiddenFields")));
			this.dgvObjects.HideFieldsSetAsHidden = true;
			this.dgvObjects.Language = null;
			this.dgvObjects.Location = new System.Drawing.Point(0, 57);
			this.dgvObjects.MenuImageList = null;
			this.dgvObjects.MultiSelect = false;
			this.dgvObjects.Name = "dgvObjects";
			this.dgvObjects.NoOrderFields = null;
			this.dgvObjects.OrderingColumnDiffColor = true;
			this.dgvObjects.ReadOnly = true;
			this.dgvObjects.RowHeadersWidth = 25;
			this.dgvObjects.RowTemplate.Height = 17;
			this.dgvObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvObjects.ShowChecks = false;
			this.dgvObjects.ShowColProp = true;
			this.dgvObjects.ShowExport = true;
			this.dgvObjects.ShowZeros = true;
			this.dgvObjects.Size = new System.Drawing.Size(727, 101);
			this.dgvObjects.TabIndex = 0;
			this.dgvObjects.WrapTitle = false;
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbAddControls,
			this.tsbEditControls,
			this.tsbDeleteControls,
			this.toolStripSeparator1,
			this.tsbRefreshControls});
			this.toolStrip1.Location = new System.Drawing.Point(0, 27);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Padding = new System.Windows.Forms.Padding(2);
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(727, 30);
			this.toolStrip1.TabIndex = 28;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbAddControls
			// 
			this.tsbAddControls.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddControls.Image")));
			this.tsbAddControls.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbAddControls.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.tsbAddControls.Name = "tsbAddControls";
			this.tsbAddControls.Size = new System.Drawing.Size(49, 23);
			this.tsbAddControls.Text = "Добави";
			this.tsbAddControls.Click += new System.EventHandler(this.Grid_Controls_Click);
			// 
			// tsbEditControls
			// 
			this.tsbEditControls.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditControls.Image")));
			this.tsbEditControls.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbEditControls.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.tsbEditControls.Name = "tsbEditControls";
			this.tsbEditControls.Size = new System.Drawing.Size(47, 23);
			this.tsbEditControls.Text = "Промени";
			this.tsbEditControls.Click += new System.EventHandler(this.Grid_Controls_Click);
			// 
			// tsbDeleteControls
			// 
			this.tsbDeleteControls.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteControls.Image")));
			this.tsbDeleteControls.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDeleteControls.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.tsbDeleteControls.Name = "tsbDeleteControls";
			this.tsbDeleteControls.Size = new System.Drawing.Size(70, 23);
			this.tsbDeleteControls.Text = "Изтрий";
			this.tsbDeleteControls.Click += new System.EventHandler(this.tsbDeleteControls_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// tsbRefreshControls
			// 
			this.tsbRefreshControls.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefreshControls.Image")));
			this.tsbRefreshControls.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRefreshControls.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
			this.tsbRefreshControls.Name = "tsbRefreshControls";
			this.tsbRefreshControls.Size = new System.Drawing.Size(66, 23);
			this.tsbRefreshControls.Text = "Обнови";
			this.tsbRefreshControls.Click += new System.EventHandler(this.dgvServices_CurrentCellChanged);
			// 
			// pnlEmployeesHeader
			// 
			this.pnlEmployeesHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlEmployeesHeader.Controls.Add(this.lblEmployees);
			this.pnlEmployeesHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEmployeesHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlEmployeesHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlEmployeesHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlEmployeesHeader.Name = "pnlEmployeesHeader";
			this.pnlEmployeesHeader.Size = new System.Drawing.Size(727, 27);
			this.pnlEmployeesHeader.TabIndex = 29;
			// 
			// lblEmployees
			// 
			this.lblEmployees.AutoSize = true;
			this.lblEmployees.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmployees.ForeColor = System.Drawing.Color.DimGray;
			this.lblEmployees.Int1 = 0;
			this.lblEmployees.Location = new System.Drawing.Point(4, 6);
			this.lblEmployees.Name = "lblEmployees";
			this.lblEmployees.pText1 = "";
			this.lblEmployees.pText2 = "";
			this.lblEmployees.pText3 = "";
			this.lblEmployees.Size = new System.Drawing.Size(104, 19);
			this.lblEmployees.TabIndex = 0;
			this.lblEmployees.Text = "Служители";
			this.lblEmployees.UseCompatibleTextRendering = true;
			// 
			// pLabel109
			// 
			this.pLabel109.Int1 = 0;
			this.pLabel109.Location = new System.Drawing.Point(12, 61);
			this.pLabel109.Name = "pLabel109";
			this.pLabel109.pText1 = "";
			this.pLabel109.pText2 = "";
			this.pLabel109.pText3 = "";
			this.pLabel109.Size = new System.Drawing.Size(137, 19);
			this.pLabel109.TabIndex = 150;
			this.pLabel109.Text = "Служител:";
			this.pLabel109.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.pLabel109.UseCompatibleTextRendering = true;
			// 
			// cbxEmployee
			// 
			this.cbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxEmployee.FormattingEnabled = true;
			this.cbxEmployee.Location = new System.Drawing.Point(12, 84);
			this.cbxEmployee.Name = "cbxEmployee";
			this.cbxEmployee.SearchValueResetInterval = 2000D;
			this.cbxEmployee.Size = new System.Drawing.Size(320, 22);
			this.cbxEmployee.TabIndex = 149;
			this.cbxEmployee.TranslateIt = false;
			// 
			// dlgServiceDocAdditional
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(750, 490);
			this.ControlBox = true;
			this.Controls.Add(this.pLabel109);
			this.Controls.Add(this.cbxEmployee);
			this.Controls.Add(this.pnlEmployees);
			this.Controls.Add(this.pTextBoxDateTimeDesc1);
			this.Controls.Add(this.lblDesc);
			this.Controls.Add(this.lblDate2);
			this.Controls.Add(this.lblDate1);
			this.Controls.Add(this.lblTime1);
			this.Controls.Add(this.lblTime2);
			this.Controls.Add(this.TimeS1);
			this.Controls.Add(this.pDateTimePicker2);
			this.Controls.Add(this.TimeS2);
			this.Controls.Add(this.pDateTimePicker1);
			this.Controls.Add(this.ucNS1);
			this.Name = "dlgServiceDocAdditional";
			this.Text = "Сервизен документ";
			this.Load += new System.EventHandler(this.Form_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.ucNS1, 0);
			this.Controls.SetChildIndex(this.pDateTimePicker1, 0);
			this.Controls.SetChildIndex(this.TimeS2, 0);
			this.Controls.SetChildIndex(this.pDateTimePicker2, 0);
			this.Controls.SetChildIndex(this.TimeS1, 0);
			this.Controls.SetChildIndex(this.lblTime2, 0);
			this.Controls.SetChildIndex(this.lblTime1, 0);
			this.Controls.SetChildIndex(this.lblDate1, 0);
			this.Controls.SetChildIndex(this.lblDate2, 0);
			this.Controls.SetChildIndex(this.lblDesc, 0);
			this.Controls.SetChildIndex(this.pTextBoxDateTimeDesc1, 0);
			this.Controls.SetChildIndex(this.pnlEmployees, 0);
			this.Controls.SetChildIndex(this.cbxEmployee, 0);
			this.Controls.SetChildIndex(this.pLabel109, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlEmployees.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvObjects)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.pnlEmployeesHeader.ResumeLayout(false);
			this.pnlEmployeesHeader.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private pComponents.pLabel lblDate2;
		private pComponents.pLabel lblDate1;
		private pComponents.pLabel lblTime1;
		private pComponents.pLabel lblTime2;
		private pComponents.pTimePicker TimeS1;
		private pComponents.pSpecialDateTimePicker pDateTimePicker2;
		private pComponents.pTimePicker TimeS2;
		private pComponents.pSpecialDateTimePicker pDateTimePicker1;
		private ima.UserControls.ucNoSeries ucNS1;
		private pComponents.pTextBox pTextBoxDateTimeDesc1;
		private pComponents.pLabel lblDesc;
		private pComponents.pPanel pnlEmployees;
		private pComponents.pDBGridViewSpecial_Ima2 dgvObjects;
		private pComponents.pToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbAddControls;
		private System.Windows.Forms.ToolStripButton tsbEditControls;
		private System.Windows.Forms.ToolStripButton tsbDeleteControls;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsbRefreshControls;
		private pComponents.pPanel pnlEmployeesHeader;
		private pComponents.pLabel lblEmployees;
		public pComponents.pLabel pLabel109;
		public pComponents.pComboBox cbxEmployee;
	}
}
