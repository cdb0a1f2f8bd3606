/*
 * Creates and lays out the controls, wiring the preview button's click handler.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Utils;
using Repository;
using pComponents;

namespace ima {
	partial class dlgRepCashJL: Repository.dlgRepPreview {
		private void InitializeComponent() {
			//
			// Create the data grid style object.
			//
			DataGridViewCellStyle HeaderStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle OddStyle = new DataGridViewCellStyle();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepCashJL));
			btnPreview = new pComponents.pButton();
			grdMain = new pComponents.pDBGridViewSpecial_Ima2();
			lblFilters = new pComponents.pLabel();
			pnlRepDisp = new pComponents.pPanel();
			dtpBegin = new pSpecialDateTimePicker();
			dtpEnd = new pSpecialDateTimePicker();
			pLabel3 = new pLabel();
			pLabel8 = new pLabel();
			chbCurrencyRateExchange = new pCheckBox();

			pnlLeftMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(imgRepPrevBottom)).BeginInit();
			pnlRepPrevMain.SuspendLayout();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdMain)).BeginInit();
			pnlRepDisp.SuspendLayout();
			this.SuspendLayout();
			// 
			// reppreview
			// 
			this.reppreview.Location = new System.Drawing.Point(313, 0);
			this.reppreview.Size = new System.Drawing.Size(689, 631);
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(chbCurrencyRateExchange);
			this.pnlLeftMenu.Controls.Add(this.btnPreview);
			this.pnlLeftMenu.Controls.Add(this.grdMain);
			this.pnlLeftMenu.Controls.Add(this.lblFilters);
			this.pnlLeftMenu.Controls.Add(this.pnlRepDisp);
			this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
			this.pnlLeftMenu.TabIndex = 0;
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.pnlRepDisp, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.lblFilters, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.grdMain, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
			this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
			// 
			// imgRepPrevBottom
			// 
			this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
			// 
			// pnlRepPrevMain
			// 
			this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
			// 
			// as1
			// 
			this.as1.Location = new System.Drawing.Point(1002, 0);
			this.as1.Size = new System.Drawing.Size(23, 631);
			// 
			// btnEmail
			// 
			this.btnEmail.Location = new System.Drawing.Point(286, 5);
			// 
			// chbShowPrintedAtFromRepository
			// 
			this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(18, 79);
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 631);
			this.pPanel1.Size = new System.Drawing.Size(1025, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(399, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(18, 103);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(100, 27);
			this.btnPreview.TabIndex = 17;
			this.btnPreview.Text = "pButton1";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// grdMain
			// 
			this.grdMain.AllowUserToAddRows = false;
			this.grdMain.AllowUserToDeleteRows = false;
			this.grdMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
			HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			HeaderStyle.BackColor = System.Drawing.SystemColors.Control;
			HeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			HeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			HeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			HeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			HeaderStyle.WrapMode = DataGridViewTriState.False;
			this.grdMain.ColumnHeadersDefaultCellStyle = HeaderStyle;
			this.grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			OddStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			OddStyle.BackColor = System.Drawing.SystemColors.Window;
			OddStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			OddStyle.ForeColor = System.Drawing.Color.DimGray;
			OddStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			OddStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			OddStyle.WrapMode = DataGridViewTriState.False;
			this.grdMain.DefaultCellStyle = OddStyle;
			this.grdMain.DisplayBlobRectangle = true;
			this.grdMain.GridSettings = this.grs;
			this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
			this.grdMain.HideFieldsSetAsHidden = true;
			this.grdMain.Language = null;
			this.grdMain.Location = new System.Drawing.Point(9, 499);
			this.grdMain.MenuImageList = null;
			this.grdMain.MultiSelect = false;
			this.grdMain.Name = "grdMain";
			this.grdMain.NoOrderFields = null;
			this.grdMain.OrderingColumnDiffColor = true;
			this.grdMain.ReadOnly = true;
			this.grdMain.RowTemplate.Height = 17;
			this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdMain.ShowChecks = false;
			this.grdMain.ShowColProp = false;
			this.grdMain.ShowExport = true;
			this.grdMain.ShowZeros = true;
			this.grdMain.Size = new System.Drawing.Size(291, 94);
			this.grdMain.TabIndex = 2;
			this.grdMain.Visible = false;
			this.grdMain.WrapTitle = false;
			// 
			// lblFilters
			// 
			this.lblFilters.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblFilters.Int1 = 0;
			this.lblFilters.Location = new System.Drawing.Point(9, 479);
			this.lblFilters.Name = "lblFilters";
			this.lblFilters.pText1 = "";
			this.lblFilters.pText2 = "";
			this.lblFilters.pText3 = "";
			this.lblFilters.Size = new System.Drawing.Size(122, 17);
			this.lblFilters.TabIndex = 1;
			this.lblFilters.Text = "pLabel12";
			this.lblFilters.UseCompatibleTextRendering = true;
			this.lblFilters.Visible = false;
			// 
			// pnlRepDisp
			// 
			this.pnlRepDisp.Controls.Add(this.dtpBegin);
			this.pnlRepDisp.Controls.Add(this.dtpEnd);
			this.pnlRepDisp.Controls.Add(pLabel3);
			this.pnlRepDisp.Controls.Add(pLabel8);
			this.pnlRepDisp.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlRepDisp.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlRepDisp.Location = new System.Drawing.Point(9, 285);
			this.pnlRepDisp.Name = "pnlRepDisp";
			this.pnlRepDisp.Size = new System.Drawing.Size(296, 86);
			this.pnlRepDisp.TabIndex = 0;
			this.pnlRepDisp.Visible = false;

			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(9, 32);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(102, 26);
			this.dtpBegin.TabIndex = 0;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = -1;
			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(137, 32);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(102, 28);
			this.dtpEnd.TabIndex = 1;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;

			// 
			// Label ai
			//
			this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(5, 9);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(122, 17);
			this.pLabel3.TabIndex = 3;
			this.pLabel3.Text = "pLabel3";
			this.pLabel3.UseCompatibleTextRendering = true;
			//
			// Label af
			//
			this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
			this.pLabel8.Int1 = 0;
			this.pLabel8.Location = new System.Drawing.Point(137, 9);
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.pText1 = "";
			this.pLabel8.pText2 = "";
			this.pLabel8.pText3 = "";
			this.pLabel8.Size = new System.Drawing.Size(122, 17);
			this.pLabel8.TabIndex = 6;
			this.pLabel8.Text = "pLabel8";
			this.pLabel8.UseCompatibleTextRendering = true;

			// 
			// chbCurrencyRateExchange
			// 
			this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
			this.chbCurrencyRateExchange.Location = new System.Drawing.Point(18, 39);
			this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
			this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
			this.chbCurrencyRateExchange.TabIndex = 114;
			this.chbCurrencyRateExchange.Text = "Printed Exchange Rate";
			this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
			// 
			// dlgRepCashJL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1025, 667);
			this.Name = "dlgRepCashJL";
			this.Text = "Journal";
			this.pnlLeftMenu.ResumeLayout(false);
			this.pnlLeftMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
			this.pnlRepPrevMain.ResumeLayout(false);
			this.pnlRepPrevMain.PerformLayout();
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			this.pnlRepDisp.ResumeLayout(false);

			this.ResumeLayout(false);
		}
	}
}
