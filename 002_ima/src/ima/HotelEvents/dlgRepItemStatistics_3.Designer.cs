namespace ima.HotelEvents
{
	partial class dlgRepItemStatistics_3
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepItemStatistics_3));
			this.chbIncludeFreeItem = new pComponents.pCheckBox();
			this.pButton2 = new pComponents.pButton();
			this.rbWaitingHour = new pComponents.pRadioButton();
			this.rbWaitingDay = new pComponents.pRadioButton();
			this.lblWaitingType = new pComponents.pLabel();
			this.pnlDateRange = new pComponents.pPanel();
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.lblBegin = new pComponents.pLabel();
			this.lblEnd = new pComponents.pLabel();
			this.pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
			this.pnlRepPrevMain.SuspendLayout();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlDateRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(597, 594);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.chbIncludeFreeItem);
			this.pnlLeftMenu.Controls.Add(this.pButton2);
			this.pnlLeftMenu.Controls.Add(this.rbWaitingHour);
			this.pnlLeftMenu.Controls.Add(this.rbWaitingDay);
			this.pnlLeftMenu.Controls.Add(this.lblWaitingType);
			this.pnlLeftMenu.Controls.Add(this.pnlDateRange);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDateRange, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblWaitingType, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.rbWaitingDay, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.rbWaitingHour, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pButton2, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbIncludeFreeItem, 0);
			// 
			// as1
			// 
			this.as1.Size = new System.Drawing.Size(23, 594);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Visible = false;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "image0");
			this.imlGridMenu.Images.SetKeyName(1, "image1");
			this.imlGridMenu.Images.SetKeyName(2, "image2");
			this.imlGridMenu.Images.SetKeyName(3, "image3");
			this.imlGridMenu.Images.SetKeyName(4, "image4");
			// 
			// chbIncludeFreeItem
			// 
			this.chbIncludeFreeItem.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.chbIncludeFreeItem.Location = new System.Drawing.Point(46, 120);
			this.chbIncludeFreeItem.Name = "chbIncludeFreeItem";
			this.chbIncludeFreeItem.Size = new System.Drawing.Size(213, 24);
			this.chbIncludeFreeItem.TabIndex = 49;
			this.chbIncludeFreeItem.Text = "Ingyenes tételekkel együtt";
			this.chbIncludeFreeItem.UseVisualStyleBackColor = true;
			// 
			// pButton2
			// 
			this.pButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pButton2.Location = new System.Drawing.Point(189, 258);
			this.pButton2.Name = "pButton2";
			this.pButton2.Size = new System.Drawing.Size(100, 27);
			this.pButton2.TabIndex = 48;
			this.pButton2.Text = "Lekérdezés";
			this.pButton2.UseVisualStyleBackColor = true;
			this.pButton2.Click += new System.EventHandler(this.pButton2_Click);
			// 
			// rbWaitingHour
			// 
			this.rbWaitingHour.Checked = true;
			this.rbWaitingHour.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.rbWaitingHour.Location = new System.Drawing.Point(46, 179);
			this.rbWaitingHour.Name = "rbWaitingHour";
			this.rbWaitingHour.Size = new System.Drawing.Size(213, 24);
			this.rbWaitingHour.TabIndex = 47;
			this.rbWaitingHour.TabStop = true;
			this.rbWaitingHour.Text = "Pontos várakozási idő";
			this.rbWaitingHour.UseVisualStyleBackColor = true;
			// 
			// rbWaitingDay
			// 
			this.rbWaitingDay.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.rbWaitingDay.Location = new System.Drawing.Point(46, 209);
			this.rbWaitingDay.Name = "rbWaitingDay";
			this.rbWaitingDay.Size = new System.Drawing.Size(213, 24);
			this.rbWaitingDay.TabIndex = 46;
			this.rbWaitingDay.Text = "Várakozási nap";
			this.rbWaitingDay.UseVisualStyleBackColor = true;
			// 
			// lblWaitingType
			// 
			this.lblWaitingType.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblWaitingType.Int1 = 0;
			this.lblWaitingType.Location = new System.Drawing.Point(24, 159);
			this.lblWaitingType.Name = "lblWaitingType";
			this.lblWaitingType.pText1 = "";
			this.lblWaitingType.pText2 = "";
			this.lblWaitingType.pText3 = "";
			this.lblWaitingType.Size = new System.Drawing.Size(253, 17);
			this.lblWaitingType.TabIndex = 45;
			this.lblWaitingType.Text = "Várakozás típusa:";
			this.lblWaitingType.UseCompatibleTextRendering = true;
			// 
			// pnlDateRange
			// 
			this.pnlDateRange.Controls.Add(this.dtpBegin);
			this.pnlDateRange.Controls.Add(this.dtpEnd);
			this.pnlDateRange.Controls.Add(this.lblBegin);
			this.pnlDateRange.Controls.Add(this.lblEnd);
			this.pnlDateRange.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlDateRange.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlDateRange.Location = new System.Drawing.Point(15, 39);
			this.pnlDateRange.Name = "pnlDateRange";
			this.pnlDateRange.Size = new System.Drawing.Size(274, 63);
			this.pnlDateRange.TabIndex = 44;
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(9, 30);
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
			this.dtpEnd.Location = new System.Drawing.Point(133, 30);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(115, 28);
			this.dtpEnd.TabIndex = 3;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;
			// 
			// lblBegin
			// 
			this.lblBegin.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblBegin.Int1 = 0;
			this.lblBegin.Location = new System.Drawing.Point(5, 9);
			this.lblBegin.Name = "lblBegin";
			this.lblBegin.pText1 = "";
			this.lblBegin.pText2 = "";
			this.lblBegin.pText3 = "";
			this.lblBegin.Size = new System.Drawing.Size(122, 17);
			this.lblBegin.TabIndex = 3;
			this.lblBegin.Text = "Kezdő dátum:";
			this.lblBegin.UseCompatibleTextRendering = true;
			// 
			// lblEnd
			// 
			this.lblEnd.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblEnd.Int1 = 0;
			this.lblEnd.Location = new System.Drawing.Point(133, 7);
			this.lblEnd.Name = "lblEnd";
			this.lblEnd.pText1 = "";
			this.lblEnd.pText2 = "";
			this.lblEnd.pText3 = "";
			this.lblEnd.Size = new System.Drawing.Size(111, 17);
			this.lblEnd.TabIndex = 6;
			this.lblEnd.Text = "Záró dátum:";
			this.lblEnd.UseCompatibleTextRendering = true;
			// 
			// dlgRepItemStatistics_3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 630);
			this.Name = "dlgRepItemStatistics_3";
			this.Text = "dlgRepItemStatistics_3";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlDateRange.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private pComponents.pCheckBox chbIncludeFreeItem;
		private pComponents.pButton pButton2;
		private pComponents.pRadioButton rbWaitingHour;
		private pComponents.pRadioButton rbWaitingDay;
		private pComponents.pLabel lblWaitingType;
		private pComponents.pPanel pnlDateRange;
		public pComponents.pSpecialDateTimePicker dtpBegin;
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel lblBegin;
		private pComponents.pLabel lblEnd;
	}
}
