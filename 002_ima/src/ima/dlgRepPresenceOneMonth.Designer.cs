using System;
using System.Drawing;
using pComponents;
using DatabaseUtils;
using System.Data.SqlClient;
using Utils;
using Utils.Definitions;
using System.Windows.Forms;
using ima;

namespace ima
{
    partial class dlgRepPresenceOneMonth
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepPresenceOneMonth));
            this.nupYear = new pComponents.pNumericUpDown();
            this.lblPocet = new pComponents.pLabel();
            this.cbxInterval = new pComponents.pComboBox();
            this.lblIdEmployee = new pComponents.pLabel();
            this.btnselectemployees = new pComponents.pButton();
            this.btnPreview = new pComponents.pButton();
            this.dtpEndDate = new pComponents.pSpecialDateTimePicker();
            this.dtpStartDate = new pComponents.pSpecialDateTimePicker();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).BeginInit();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(279, 0);
            this.reppreview.Size = new System.Drawing.Size(738, 639);
            // 
            // pCollapseSplitter1
            // 
            this.pCollapseSplitter1.Location = new System.Drawing.Point(271, 0);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.dtpEndDate);
            this.pnlLeftMenu.Controls.Add(this.dtpStartDate);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.btnselectemployees);
            this.pnlLeftMenu.Controls.Add(this.nupYear);
            this.pnlLeftMenu.Controls.Add(this.lblPocet);
            this.pnlLeftMenu.Controls.Add(this.cbxInterval);
            this.pnlLeftMenu.Controls.Add(this.lblIdEmployee);
            this.pnlLeftMenu.Size = new System.Drawing.Size(271, 639);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblIdEmployee, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxInterval, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblPocet, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.nupYear, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnselectemployees, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.dtpEndDate, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 455);
            this.imgRepPrevBottom.Size = new System.Drawing.Size(271, 184);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1040, 639);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1017, 0);
            this.as1.Size = new System.Drawing.Size(23, 639);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(542, 6);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 30);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 639);
            this.pPanel1.Size = new System.Drawing.Size(1040, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(414, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Excel2007.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "Excel9597.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "Excel.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "csv.bmp");
            this.imlGridMenu.Images.SetKeyName(4, "PDF.bmp");
            // 
            // nupYear
            // 
            this.nupYear.Location = new System.Drawing.Point(12, 84);
            this.nupYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nupYear.Name = "nupYear";
            this.nupYear.Size = new System.Drawing.Size(79, 22);
            this.nupYear.TabIndex = 40;
            this.nupYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nupYear.ValueChanged += new System.EventHandler(this.nupYear_ValueChanged);
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblPocet.Int1 = 0;
            this.lblPocet.Location = new System.Drawing.Point(12, 65);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.pText1 = "";
            this.lblPocet.pText2 = "";
            this.lblPocet.pText3 = "";
            this.lblPocet.Size = new System.Drawing.Size(29, 19);
            this.lblPocet.TabIndex = 39;
            this.lblPocet.Text = "Rok:";
            this.lblPocet.UseCompatibleTextRendering = true;
            // 
            // cbxInterval
            // 
            this.cbxInterval.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxInterval.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxInterval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInterval.FormattingEnabled = true;
            this.cbxInterval.Items.AddRange(new object[] {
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
            "December"});
            this.cbxInterval.Location = new System.Drawing.Point(112, 83);
            this.cbxInterval.Name = "cbxInterval";
            this.cbxInterval.SearchValueResetInterval = 2000D;
            this.cbxInterval.Size = new System.Drawing.Size(121, 23);
            this.cbxInterval.TabIndex = 38;
            this.cbxInterval.TranslateIt = true;
            this.cbxInterval.SelectedIndexChanged += new System.EventHandler(this.nupYear_ValueChanged);
            // 
            // lblIdEmployee
            // 
            this.lblIdEmployee.AutoSize = true;
            this.lblIdEmployee.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblIdEmployee.Int1 = 0;
            this.lblIdEmployee.Location = new System.Drawing.Point(112, 65);
            this.lblIdEmployee.Name = "lblIdEmployee";
            this.lblIdEmployee.pText1 = "";
            this.lblIdEmployee.pText2 = "";
            this.lblIdEmployee.pText3 = "";
            this.lblIdEmployee.Size = new System.Drawing.Size(47, 19);
            this.lblIdEmployee.TabIndex = 37;
            this.lblIdEmployee.Text = "Mesiac:";
            this.lblIdEmployee.UseCompatibleTextRendering = true;
            // 
            // btnselectemployees
            // 
            this.btnselectemployees.Location = new System.Drawing.Point(12, 122);
            this.btnselectemployees.Name = "btnselectemployees";
            this.btnselectemployees.Size = new System.Drawing.Size(221, 28);
            this.btnselectemployees.TabIndex = 41;
            this.btnselectemployees.Text = "Výber zamestnancov";
            this.btnselectemployees.UseVisualStyleBackColor = true;
            this.btnselectemployees.Click += new System.EventHandler(this.SelectEmployees);
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.ForeColor = System.Drawing.Color.DimGray;
            this.btnPreview.Location = new System.Drawing.Point(133, 168);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 42;
            this.btnPreview.Text = "Obnoviť";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.DoPreview);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEndDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEndDate.Location = new System.Drawing.Point(123, 281);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(58, 25);
            this.dtpEndDate.TabIndex = 44;
            this.dtpEndDate.UseShortTimeFormat = false;
            this.dtpEndDate.Value = -1;
            this.dtpEndDate.Visible = false;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpStartDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpStartDate.Location = new System.Drawing.Point(31, 281);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(69, 25);
            this.dtpStartDate.TabIndex = 43;
            this.dtpStartDate.UseShortTimeFormat = false;
            this.dtpStartDate.Value = -1;
            this.dtpStartDate.Visible = false;
            // 
            // dlgRepPresenceOneMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1040, 675);
            this.Name = "dlgRepPresenceOneMonth";
            this.Text = "Dochádzka";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).EndInit();
            this.ResumeLayout(false);

		}

		private pComponents.pLabel lblPocet;
		private pComponents.pLabel lblIdEmployee;
		private pComponents.pButton btnselectemployees;
		private pComponents.pButton btnPreview;
		public pComponents.pNumericUpDown nupYear;
		public pComponents.pComboBox cbxInterval;
		public pComponents.pSpecialDateTimePicker dtpEndDate;
		public pComponents.pSpecialDateTimePicker dtpStartDate;
	}
}
