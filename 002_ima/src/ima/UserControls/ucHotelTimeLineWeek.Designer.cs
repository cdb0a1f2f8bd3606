namespace ima.UserControls
{
    partial class ucHotelTimeLineWeek
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlItemList = new pComponents.pPanel();
            this.pnlMessages = new pComponents.pPanel();
            this.pnlLegend = new pComponents.pPanel();
            this.tlpDays = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate7 = new pComponents.pLabel();
            this.lblDate1 = new pComponents.pLabel();
            this.lblDate2 = new pComponents.pLabel();
            this.lblDate3 = new pComponents.pLabel();
            this.lblDate4 = new pComponents.pLabel();
            this.lblDate5 = new pComponents.pLabel();
            this.lblDate6 = new pComponents.pLabel();
            this.pnlFilter = new pComponents.pPanel();
            this.AlapKixar = new pComponents.pCheckBox();
            this.AgyKixar = new pComponents.pCheckBox();
            this.AgyKigvSzam = new pComponents.pCheckBox();
            this.Mind = new pComponents.pCheckBox();
            this.tbVendeg = new pComponents.pTextBox();
            this.lblVendeg = new pComponents.pLabel();
            this.tbSzalloda = new pComponents.pTextBox();
            this.lblSzalloda = new pComponents.pLabel();
            this.btnWeekLeft = new pComponents.pToolButton();
            this.btnWeekRight = new pComponents.pToolButton();
            this.rbRendeles = new pComponents.pRadioButton();
            this.rbKontig = new pComponents.pRadioButton();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblBegin = new pComponents.pLabel();
            this.lblEnd = new pComponents.pLabel();
            this.cTTip = new pComponents.pToolTip(this.components);
            this.pnlLegend.SuspendLayout();
            this.tlpDays.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlItemList
            // 
            this.pnlItemList.AutoScroll = true;
            this.pnlItemList.AutoScrollMargin = new System.Drawing.Size(0, 2);
            this.pnlItemList.BackColor = System.Drawing.Color.White;
            this.pnlItemList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemList.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pnlItemList.GradientEndColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.pnlItemList.GradientStartColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pnlItemList.Location = new System.Drawing.Point(0, 183);
            this.pnlItemList.Name = "pnlItemList";
            this.pnlItemList.Size = new System.Drawing.Size(1013, 472);
            this.pnlItemList.TabIndex = 2;
            // 
            // pnlMessages
            // 
            this.pnlMessages.AutoScrollMargin = new System.Drawing.Size(0, 2);
            this.pnlMessages.BackColor = System.Drawing.Color.White;
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMessages.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pnlMessages.GradientEndColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.pnlMessages.GradientStartColor = System.Drawing.Color.FromArgb(120, 120, 120);
            this.pnlMessages.Location = new System.Drawing.Point(0, 655);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(1013, 49);
            this.pnlMessages.TabIndex = 4;
            // 
            // pnlLegend
            // 
            this.pnlLegend.Controls.Add(this.tlpDays);
            this.pnlLegend.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLegend.Gradient = true;
            this.pnlLegend.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pnlLegend.GradientEndColor = System.Drawing.Color.LightGray;
            this.pnlLegend.GradientStartColor = System.Drawing.Color.White;
            this.pnlLegend.Location = new System.Drawing.Point(0, 135);
            this.pnlLegend.Name = "pnlLegend";
            this.pnlLegend.Size = new System.Drawing.Size(1013, 48);
            this.pnlLegend.TabIndex = 1;
            // 
            // tlpDays
            // 
            this.tlpDays.BackColor = System.Drawing.Color.Transparent;
            this.tlpDays.ColumnCount = 7;
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tlpDays.Controls.Add(this.lblDate7, 6, 0);
            this.tlpDays.Controls.Add(this.lblDate1, 0, 0);
            this.tlpDays.Controls.Add(this.lblDate2, 1, 0);
            this.tlpDays.Controls.Add(this.lblDate3, 2, 0);
            this.tlpDays.Controls.Add(this.lblDate4, 3, 0);
            this.tlpDays.Controls.Add(this.lblDate5, 4, 0);
            this.tlpDays.Controls.Add(this.lblDate6, 5, 0);
            this.tlpDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDays.Location = new System.Drawing.Point(0, 0);
            this.tlpDays.Name = "tlpDays";
            this.tlpDays.RowCount = 1;
            this.tlpDays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDays.Size = new System.Drawing.Size(1013, 48);
            this.tlpDays.TabIndex = 0;
            // 
            // lblDate7
            // 
            this.lblDate7.BackColor = System.Drawing.Color.Transparent;
            this.lblDate7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate7.ForeColor = System.Drawing.Color.Gray;
            this.lblDate7.Int1 = 0;
            this.lblDate7.Location = new System.Drawing.Point(867, 0);
            this.lblDate7.Name = "lblDate7";
            this.lblDate7.pText1 = "";
            this.lblDate7.pText2 = "";
            this.lblDate7.pText3 = "";
            this.lblDate7.Size = new System.Drawing.Size(143, 48);
            this.lblDate7.TabIndex = 12;
            this.lblDate7.Text = "Vasárnap";
            this.lblDate7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate7.UseCompatibleTextRendering = true;
            // 
            // lblDate1
            // 
            this.lblDate1.BackColor = System.Drawing.Color.Transparent;
            this.lblDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate1.ForeColor = System.Drawing.Color.Gray;
            this.lblDate1.Int1 = 0;
            this.lblDate1.Location = new System.Drawing.Point(3, 0);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.pText1 = "";
            this.lblDate1.pText2 = "";
            this.lblDate1.pText3 = "";
            this.lblDate1.Size = new System.Drawing.Size(138, 48);
            this.lblDate1.TabIndex = 6;
            this.lblDate1.Text = "Hétfő";
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate1.UseCompatibleTextRendering = true;
            // 
            // lblDate2
            // 
            this.lblDate2.BackColor = System.Drawing.Color.Transparent;
            this.lblDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate2.ForeColor = System.Drawing.Color.Gray;
            this.lblDate2.Int1 = 0;
            this.lblDate2.Location = new System.Drawing.Point(147, 0);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.pText1 = "";
            this.lblDate2.pText2 = "";
            this.lblDate2.pText3 = "";
            this.lblDate2.Size = new System.Drawing.Size(138, 48);
            this.lblDate2.TabIndex = 7;
            this.lblDate2.Text = "Kedd";
            this.lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate2.UseCompatibleTextRendering = true;
            // 
            // lblDate3
            // 
            this.lblDate3.BackColor = System.Drawing.Color.Transparent;
            this.lblDate3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate3.ForeColor = System.Drawing.Color.Gray;
            this.lblDate3.Int1 = 0;
            this.lblDate3.Location = new System.Drawing.Point(291, 0);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.pText1 = "";
            this.lblDate3.pText2 = "";
            this.lblDate3.pText3 = "";
            this.lblDate3.Size = new System.Drawing.Size(138, 48);
            this.lblDate3.TabIndex = 8;
            this.lblDate3.Text = "Szerda";
            this.lblDate3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate3.UseCompatibleTextRendering = true;
            // 
            // lblDate4
            // 
            this.lblDate4.BackColor = System.Drawing.Color.Transparent;
            this.lblDate4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate4.ForeColor = System.Drawing.Color.Gray;
            this.lblDate4.Int1 = 0;
            this.lblDate4.Location = new System.Drawing.Point(435, 0);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.pText1 = "";
            this.lblDate4.pText2 = "";
            this.lblDate4.pText3 = "";
            this.lblDate4.Size = new System.Drawing.Size(138, 48);
            this.lblDate4.TabIndex = 3;
            this.lblDate4.Text = "Csütörtök";
            this.lblDate4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate4.UseCompatibleTextRendering = true;
            // 
            // lblDate5
            // 
            this.lblDate5.BackColor = System.Drawing.Color.Transparent;
            this.lblDate5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate5.ForeColor = System.Drawing.Color.Gray;
            this.lblDate5.Int1 = 0;
            this.lblDate5.Location = new System.Drawing.Point(579, 0);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.pText1 = "";
            this.lblDate5.pText2 = "";
            this.lblDate5.pText3 = "";
            this.lblDate5.Size = new System.Drawing.Size(138, 48);
            this.lblDate5.TabIndex = 4;
            this.lblDate5.Text = "Péntek";
            this.lblDate5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate5.UseCompatibleTextRendering = true;
            // 
            // lblDate6
            // 
            this.lblDate6.BackColor = System.Drawing.Color.Transparent;
            this.lblDate6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate6.ForeColor = System.Drawing.Color.Gray;
            this.lblDate6.Int1 = 0;
            this.lblDate6.Location = new System.Drawing.Point(723, 0);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.pText1 = "";
            this.lblDate6.pText2 = "";
            this.lblDate6.pText3 = "";
            this.lblDate6.Size = new System.Drawing.Size(138, 48);
            this.lblDate6.TabIndex = 5;
            this.lblDate6.Text = "Szombat";
            this.lblDate6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate6.UseCompatibleTextRendering = true;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.AlapKixar);
            this.pnlFilter.Controls.Add(this.AgyKixar);
            this.pnlFilter.Controls.Add(this.AgyKigvSzam);
            this.pnlFilter.Controls.Add(this.Mind);
            this.pnlFilter.Controls.Add(this.tbVendeg);
            this.pnlFilter.Controls.Add(this.lblVendeg);
            this.pnlFilter.Controls.Add(this.tbSzalloda);
            this.pnlFilter.Controls.Add(this.lblSzalloda);
            this.pnlFilter.Controls.Add(this.btnWeekLeft);
            this.pnlFilter.Controls.Add(this.btnWeekRight);
            this.pnlFilter.Controls.Add(this.rbRendeles);
            this.pnlFilter.Controls.Add(this.rbKontig);
            this.pnlFilter.Controls.Add(this.dtpBegin);
            this.pnlFilter.Controls.Add(this.dtpEnd);
            this.pnlFilter.Controls.Add(this.lblBegin);
            this.pnlFilter.Controls.Add(this.lblEnd);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1013, 135);
            this.pnlFilter.TabIndex = 3;
            // 
            // AlapKixar
            // 
            this.AlapKixar.Checked = true;
            this.AlapKixar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlapKixar.Location = new System.Drawing.Point(320, 108);
            this.AlapKixar.Name = "AlapKixar";
            this.AlapKixar.Size = new System.Drawing.Size(241, 23);
            this.AlapKixar.TabIndex = 40;
            this.AlapKixar.Text = "Alap kixár";
            this.AlapKixar.UseVisualStyleBackColor = true;
            // 
            // AgyKixar
            // 
            this.AgyKixar.Checked = true;
            this.AgyKixar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AgyKixar.Location = new System.Drawing.Point(161, 108);
            this.AgyKixar.Name = "AgyKixar";
            this.AgyKixar.Size = new System.Drawing.Size(153, 23);
            this.AgyKixar.TabIndex = 39;
            this.AgyKixar.Text = "Ágy kixár";
            this.AgyKixar.UseVisualStyleBackColor = true;
            // 
            // AgyKigvSzam
            // 
            this.AgyKigvSzam.Checked = true;
            this.AgyKigvSzam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AgyKigvSzam.Location = new System.Drawing.Point(13, 108);
            this.AgyKigvSzam.Name = "AgyKigvSzam";
            this.AgyKigvSzam.Size = new System.Drawing.Size(142, 23);
            this.AgyKigvSzam.TabIndex = 38;
            this.AgyKigvSzam.Text = "Ágy kigv. szám";
            this.AgyKigvSzam.UseVisualStyleBackColor = true;
            // 
            // Mind
            // 
            this.Mind.Location = new System.Drawing.Point(567, 108);
            this.Mind.Name = "Mind";
            this.Mind.Size = new System.Drawing.Size(241, 23);
            this.Mind.TabIndex = 37;
            this.Mind.Text = "Mind";
            this.Mind.UseVisualStyleBackColor = true;
            // 
            // tbVendeg
            // 
            this.tbVendeg.BackColor = System.Drawing.Color.White;
            this.tbVendeg.DefaultValue = double.NaN;
            this.tbVendeg.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbVendeg.Location = new System.Drawing.Point(260, 80);
            this.tbVendeg.Name = "tbVendeg";
            this.tbVendeg.pColor = System.Drawing.Color.White;
            this.tbVendeg.pFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbVendeg.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbVendeg.pNegativeFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbVendeg.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbVendeg.pReadOnlyFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbVendeg.pText1 = "";
            this.tbVendeg.pText2 = "";
            this.tbVendeg.pText3 = "";
            this.tbVendeg.pType = TEditType.etText;
            this.tbVendeg.Size = new System.Drawing.Size(241, 22);
            this.tbVendeg.TabIndex = 34;
            this.tbVendeg.Value = "";
            // 
            // lblVendeg
            // 
            this.lblVendeg.AutoSize = true;
            this.lblVendeg.Int1 = 0;
            this.lblVendeg.Location = new System.Drawing.Point(260, 60);
            this.lblVendeg.Name = "lblVendeg";
            this.lblVendeg.pText1 = "";
            this.lblVendeg.pText2 = "";
            this.lblVendeg.pText3 = "";
            this.lblVendeg.Size = new System.Drawing.Size(126, 17);
            this.lblVendeg.TabIndex = 36;
            this.lblVendeg.Text = "Vendég";
            this.lblVendeg.UseCompatibleTextRendering = true;
            // 
            // tbSzalloda
            // 
            this.tbSzalloda.BackColor = System.Drawing.Color.White;
            this.tbSzalloda.DefaultValue = double.NaN;
            this.tbSzalloda.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbSzalloda.Location = new System.Drawing.Point(13, 80);
            this.tbSzalloda.Name = "tbSzalloda";
            this.tbSzalloda.pColor = System.Drawing.Color.White;
            this.tbSzalloda.pFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbSzalloda.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSzalloda.pNegativeFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbSzalloda.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbSzalloda.pReadOnlyFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.tbSzalloda.pText1 = "";
            this.tbSzalloda.pText2 = "";
            this.tbSzalloda.pText3 = "";
            this.tbSzalloda.pType = TEditType.etText;
            this.tbSzalloda.Size = new System.Drawing.Size(241, 22);
            this.tbSzalloda.TabIndex = 33;
            this.tbSzalloda.Value = "";
            // 
            // lblSzalloda
            // 
            this.lblSzalloda.AutoSize = true;
            this.lblSzalloda.Int1 = 0;
            this.lblSzalloda.Location = new System.Drawing.Point(13, 60);
            this.lblSzalloda.Name = "lblSzalloda";
            this.lblSzalloda.pText1 = "";
            this.lblSzalloda.pText2 = "";
            this.lblSzalloda.pText3 = "";
            this.lblSzalloda.Size = new System.Drawing.Size(81, 17);
            this.lblSzalloda.TabIndex = 35;
            this.lblSzalloda.Text = "Szálloda";
            this.lblSzalloda.UseCompatibleTextRendering = true;
            // 
            // btnWeekLeft
            // 
            this.btnWeekLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnWeekLeft.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnWeekLeft.Checked = false;
            this.btnWeekLeft.Down = false;
            this.btnWeekLeft.FlatAppearance.BorderSize = 0;
            this.btnWeekLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnWeekLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnWeekLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeekLeft.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnWeekLeft.FormNameToStart = "";
            this.btnWeekLeft.Image = global::ima.Properties.Resources.Arrow_Right;
            this.btnWeekLeft.Location = new System.Drawing.Point(13, 25);
            this.btnWeekLeft.Name = "btnWeekLeft";
            this.btnWeekLeft.RightName = "";
            this.btnWeekLeft.Size = new System.Drawing.Size(38, 31);
            this.btnWeekLeft.TabIndex = 14;
            this.btnWeekLeft.UseVisualStyleBackColor = false;
            this.btnWeekLeft.Click += new System.EventHandler(this.btnWeekLeft_Click);
            // 
            // btnWeekRight
            // 
            this.btnWeekRight.BackColor = System.Drawing.Color.Transparent;
            this.btnWeekRight.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnWeekRight.Checked = false;
            this.btnWeekRight.Down = false;
            this.btnWeekRight.FlatAppearance.BorderSize = 0;
            this.btnWeekRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnWeekRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnWeekRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeekRight.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnWeekRight.FormNameToStart = "";
            this.btnWeekRight.Image = global::ima.Properties.Resources.Arrow_Left;
            this.btnWeekRight.Location = new System.Drawing.Point(57, 25);
            this.btnWeekRight.Name = "btnWeekRight";
            this.btnWeekRight.RightName = "";
            this.btnWeekRight.Size = new System.Drawing.Size(38, 31);
            this.btnWeekRight.TabIndex = 13;
            this.btnWeekRight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWeekRight.UseVisualStyleBackColor = false;
            this.btnWeekRight.Click += new System.EventHandler(this.btnWeekRight_Click);
            // 
            // rbRendeles
            // 
            this.rbRendeles.Location = new System.Drawing.Point(501, 30);
            this.rbRendeles.Name = "rbRendeles";
            this.rbRendeles.Size = new System.Drawing.Size(104, 24);
            this.rbRendeles.TabIndex = 12;
            this.rbRendeles.Text = "Rendelés";
            this.rbRendeles.UseVisualStyleBackColor = true;
            // 
            // rbKontig
            // 
            this.rbKontig.Checked = true;
            this.rbKontig.Location = new System.Drawing.Point(391, 30);
            this.rbKontig.Name = "rbKontig";
            this.rbKontig.Size = new System.Drawing.Size(104, 24);
            this.rbKontig.TabIndex = 11;
            this.rbKontig.TabStop = true;
            this.rbKontig.Text = "Kontingens";
            this.rbKontig.UseVisualStyleBackColor = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(107, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 20);
            this.dtpBegin.TabIndex = 7;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            this.dtpBegin.edtTextChanged += new System.EventHandler(this.dtpBegin_edtTextChanged);
            this.dtpBegin.Enter += new System.EventHandler(this.dtpBegin_Enter);
            this.dtpBegin.Leave += new System.EventHandler(this.dtpBegin_Leave);
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Enabled = false;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(235, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 22);
            this.dtpEnd.TabIndex = 8;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblBegin
            // 
            this.lblBegin.ForeColor = System.Drawing.Color.DimGray;
            this.lblBegin.Int1 = 0;
            this.lblBegin.Location = new System.Drawing.Point(107, 12);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.pText1 = "";
            this.lblBegin.pText2 = "";
            this.lblBegin.pText3 = "";
            this.lblBegin.Size = new System.Drawing.Size(122, 17);
            this.lblBegin.TabIndex = 9;
            this.lblBegin.Text = "Kezdés";
            this.lblBegin.UseCompatibleTextRendering = true;
            // 
            // lblEnd
            // 
            this.lblEnd.ForeColor = System.Drawing.Color.DimGray;
            this.lblEnd.Int1 = 0;
            this.lblEnd.Location = new System.Drawing.Point(235, 12);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.pText1 = "";
            this.lblEnd.pText2 = "";
            this.lblEnd.pText3 = "";
            this.lblEnd.Size = new System.Drawing.Size(122, 17);
            this.lblEnd.TabIndex = 10;
            this.lblEnd.Text = "Vége";
            this.lblEnd.UseCompatibleTextRendering = true;
            // 
            // cTTip
            // 
            this.cTTip.AutoPopDelay = 5000;
            this.cTTip.InitialDelay = 500;
            this.cTTip.ReshowDelay = 100;
            // 
            // ucHotelTimeLineWeek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlItemList);
            this.Controls.Add(this.pnlMessages);
            this.Controls.Add(this.pnlLegend);
            this.Controls.Add(this.pnlFilter);
            this.Name = "ucHotelTimeLineWeek";
            this.Size = new System.Drawing.Size(1013, 704);
            this.Resize += new System.EventHandler(this.ucHotelTimeLineWeek_Resize);
            this.pnlLegend.ResumeLayout(false);
            this.tlpDays.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
        }

        private pComponents.pPanel pnlLegend;
        private System.Windows.Forms.TableLayoutPanel tlpDays;
        private pComponents.pLabel lblDate7;
        private pComponents.pLabel lblDate3;
        private pComponents.pLabel lblDate2;
        private pComponents.pLabel lblDate1;
        private pComponents.pLabel lblDate6;
        private pComponents.pLabel lblDate5;
        private pComponents.pLabel lblDate4;
        private pComponents.pPanel pnlItemList;
        private pComponents.pPanel pnlFilter;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblBegin;
        private pComponents.pLabel lblEnd;
        private pComponents.pRadioButton rbRendeles;
        private pComponents.pRadioButton rbKontig;
        private pComponents.pToolTip cTTip;
        private pComponents.pToolButton btnWeekLeft;
        private pComponents.pToolButton btnWeekRight;
        private pComponents.pTextBox tbVendeg;
        private pComponents.pLabel lblVendeg;
        private pComponents.pTextBox tbSzalloda;
        private pComponents.pLabel lblSzalloda;
        private pComponents.pCheckBox AlapKixar;
        private pComponents.pCheckBox AgyKixar;
        private pComponents.pCheckBox AgyKigvSzam;
        private pComponents.pCheckBox Mind;
        private pComponents.pPanel pnlMessages;
    }
}
