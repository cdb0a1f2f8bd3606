namespace ima
{
    partial class dlgPresenceManagement
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlMain = new pComponents.pPanel();
            this.ypCalendar = new pComponents.pYearPanel();
            this.pnlTop = new pComponents.pPanel();
            this.btnNewInterval = new pComponents.pButton();
            this.btnNew = new pComponents.pButton();
            this.pnlLine = new pComponents.pPanel();
            this.lblEmplName = new pComponents.pLabel();
            this.nudYear = new pComponents.pNumericUpDown();
            this.lblYear = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 513);
            this.pPanel1.Size = new System.Drawing.Size(869, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(669, 1);
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Controls.Add(this.ypCalendar);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(869, 512);
            this.pnlMain.TabIndex = 1;
            // 
            // ypCalendar
            // 
            this.ypCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ypCalendar.CalendarBackColor = System.Drawing.Color.Transparent;
            this.ypCalendar.CellBorderColor = System.Drawing.Color.Gainsboro;
            this.ypCalendar.CodeFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ypCalendar.CodeForeColor = System.Drawing.Color.DimGray;
            this.ypCalendar.DaysFont = new System.Drawing.Font("Tahoma", 7F);
            this.ypCalendar.DisplayDays = true;
            this.ypCalendar.DisplayDaysTitle = true;
            this.ypCalendar.DisplayMonthNames = true;
            this.ypCalendar.DisplayYear = false;
            this.ypCalendar.LeftCellWidth = 100;
            this.ypCalendar.Location = new System.Drawing.Point(0, 70);
            this.ypCalendar.MonthFont = new System.Drawing.Font("Tahoma", 8F);
            this.ypCalendar.MonthFontColor = System.Drawing.Color.Gray;
            this.ypCalendar.Name = "ypCalendar";
            this.ypCalendar.SelectedDateBackColor = System.Drawing.Color.SteelBlue;
            this.ypCalendar.SelectedDateForeColor = System.Drawing.Color.Gainsboro;
            this.ypCalendar.ShowSelectedDate = true;
            this.ypCalendar.Size = new System.Drawing.Size(869, 442);
            this.ypCalendar.TabIndex = 1;
            this.ypCalendar.TitleBackColor = System.Drawing.Color.White;
            this.ypCalendar.TopCellHeight = 30;
            this.ypCalendar.WeekDayBackColor = System.Drawing.Color.WhiteSmoke;
            this.ypCalendar.WeekDaysForeColor = System.Drawing.Color.Gray;
            this.ypCalendar.WeekDayTitleColor = System.Drawing.Color.Gray;
            this.ypCalendar.WeekEndBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.ypCalendar.WeekEndDayTitleColor = System.Drawing.Color.OrangeRed;
            this.ypCalendar.WeekEndForeColor = System.Drawing.Color.OrangeRed;
            this.ypCalendar.Year = 2010;
            this.ypCalendar.YearFont = new System.Drawing.Font("Tahoma", 9F);
            this.ypCalendar.YearForeColor = System.Drawing.Color.SteelBlue;
            this.ypCalendar.pOnDayClick += new pComponents.TDayClickEvent(this.ypCalendar_pOnDayClick);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnNewInterval);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.pnlLine);
            this.pnlTop.Controls.Add(this.lblEmplName);
            this.pnlTop.Controls.Add(this.nudYear);
            this.pnlTop.Controls.Add(this.lblYear);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(869, 70);
            this.pnlTop.TabIndex = 0;
            // 
            // btnNewInterval
            // 
            this.btnNewInterval.Location = new System.Drawing.Point(151, 32);
            this.btnNewInterval.Name = "btnNewInterval";
            this.btnNewInterval.Size = new System.Drawing.Size(146, 26);
            this.btnNewInterval.TabIndex = 5;
            this.btnNewInterval.Text = "Novi interval";
            this.btnNewInterval.UseVisualStyleBackColor = true;
            this.btnNewInterval.Visible = false;
            this.btnNewInterval.Click += new System.EventHandler(this.btnNewInterval_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(591, 32);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(146, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "Novi datum";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlLine
            // 
            this.pnlLine.BackColor = System.Drawing.Color.Silver;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlLine.Location = new System.Drawing.Point(0, 69);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(869, 1);
            this.pnlLine.TabIndex = 3;
            // 
            // lblEmplName
            // 
            this.lblEmplName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEmplName.ForeColor = System.Drawing.Color.SandyBrown;
            this.lblEmplName.Int1 = 0;
            this.lblEmplName.Location = new System.Drawing.Point(12, 9);
            this.lblEmplName.Name = "lblEmplName";
            this.lblEmplName.pText1 = "";
            this.lblEmplName.pText2 = "";
            this.lblEmplName.pText3 = "";
            this.lblEmplName.Size = new System.Drawing.Size(350, 16);
            this.lblEmplName.TabIndex = 2;
            this.lblEmplName.Text = "Godina";
            this.lblEmplName.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(53, 37);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(78, 22);
            this.nudYear.TabIndex = 1;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
            // 
            // lblYear
            // 
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(12, 39);
            this.lblYear.Name = "lblYear";
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(35, 16);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "Godina";
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // dlgPresenceManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 549);
            this.ControlBox = true;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPresenceManagement";
            this.SaveSettings = true;
            this.Text = "Prisustvo";
            this.Load += new System.EventHandler(this.dlgPresanceSummary_Load);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);

        }

        private pComponents.pPanel pnlMain;
        private pComponents.pYearPanel ypCalendar;
        private pComponents.pPanel pnlTop;
        private pComponents.pNumericUpDown nudYear;
        private pComponents.pLabel lblYear;
        public pComponents.pLabel lblEmplName;
        private pComponents.pPanel pnlLine;
        private pComponents.pButton btnNew;
        private pComponents.pButton btnNewInterval;
    }
}
