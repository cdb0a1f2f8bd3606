using System;
using System.Windows.Forms;

using pComponents;

namespace ima
{
	partial class dlgDenomProc
	{
		#region Variables
		private pLabel lCashName;
		private pLabel lCur;
		private pPanel pPanel5;
		private pLabel lDate;
		private pSpecialDateTimePicker SelectedDate;
		private pPanel pPanel6;
		private pPanel pPanel7;
		private pPanel pPanel12;
		private pLabel lTotalBalance;
		private pLabel lTotalCredit;
		private pLabel lTotalDebit;
		private pLabel pLabel20;
		private pLabel lDenomTotal;
		private pLabel pLabel5;
		private pLabel lDifference;
		private pLabel pLabel4;
		private pLabel pLabel12;
		private pLabel pLabel15;
		private pLabel pLabel16;
		private pLabel lCurrency3;
		private pLabel lCurrency2;
		private pLabel lCurrency1;
		private pDBGridViewSimple dgView;
		private pPanel pPanel13;
		private pToolStrip pToolStrip1;
		private ToolStripButton tbPrint;
		private pTimer t;
		private DataGridViewTextBoxColumn dgvtDenomination;
		private DataGridViewTextBoxColumn dgvtValue;
		private pTextBoxColumn dgvtQty;
		private DataGridViewTextBoxColumn dgvtMP_ID;
		private pLabel lCurrency5;
		private pLabel lCurrency4;
		private pLabel lChangeBalance;
		private pLabel lChangeCredit;
		private pLabel lChangeDebit;
		private pLabel pLabel7;
		private pLabel lOpenBalance;
		private pLabel lOpenCredit;
		private pLabel lOpenDebit;
		private pLabel pLabel8;
		private pLabel lLastDenomDate;
		private pLabel pLabel2;
		private pPanel pPanel11;
		private pPanel pPanel16;
		private pPanel pPanelMain;
		private ima.UserControls.ucNoSeries noSeries1;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true to dispose managed resources, false to dispose only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDenomProc));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lCashName = new pComponents.pLabel();
			this.lCur = new pComponents.pLabel();
			this.pPanel5 = new pComponents.pPanel();
			this.lDate = new pComponents.pLabel();
			this.SelectedDate = new pComponents.pSpecialDateTimePicker();
			this.pPanel6 = new pComponents.pPanel();
			this.pPanel7 = new pComponents.pPanel();
			this.pPanel11 = new pComponents.pPanel();
			this.pPanel16 = new pComponents.pPanel();
			this.pLabel2 = new pComponents.pLabel();
			this.lLastDenomDate = new pComponents.pLabel();
			this.pLabel5 = new pComponents.pLabel();
			this.lDenomTotal = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.lDifference = new pComponents.pLabel();
			this.lCurrency2 = new pComponents.pLabel();
			this.lCurrency3 = new pComponents.pLabel();
			this.lCurrency5 = new pComponents.pLabel();
			this.lCurrency4 = new pComponents.pLabel();
			this.lChangeBalance = new pComponents.pLabel();
			this.lChangeCredit = new pComponents.pLabel();
			this.lChangeDebit = new pComponents.pLabel();
			this.pLabel7 = new pComponents.pLabel();
			this.lOpenBalance = new pComponents.pLabel();
			this.lOpenCredit = new pComponents.pLabel();
			this.lOpenDebit = new pComponents.pLabel();
			this.pLabel8 = new pComponents.pLabel();
			this.lCurrency1 = new pComponents.pLabel();
			this.pLabel12 = new pComponents.pLabel();
			this.pLabel15 = new pComponents.pLabel();
			this.pLabel16 = new pComponents.pLabel();
			this.lTotalBalance = new pComponents.pLabel();
			this.lTotalCredit = new pComponents.pLabel();
			this.lTotalDebit = new pComponents.pLabel();
			this.pLabel20 = new pComponents.pLabel();
			this.pPanel12 = new pComponents.pPanel();
			this.dgView = new pComponents.pDBGridViewSimple();
			this.dgvtDenomination = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvtValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvtQty = new pComponents.pTextBoxColumn();
			this.dgvtMP_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pPanel13 = new pComponents.pPanel();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.tbPrint = new System.Windows.Forms.ToolStripButton();
			this.t = new pComponents.pTimer(this.components);
			this.pPanelMain = new pComponents.pPanel();
			this.noSeries1 = new ima.UserControls.ucNoSeries();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel5.SuspendLayout();
			this.pPanel7.SuspendLayout();
			this.pPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
			this.pPanel13.SuspendLayout();
			this.pToolStrip1.SuspendLayout();
			this.pPanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 591);
			this.pPanel1.Size = new System.Drawing.Size(608, 36);
			// 
			// btnOK
			// 
			this.btnOK.Size = new System.Drawing.Size(102, 28);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(111, 4);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(388, 1);
			this.pPanel3.Size = new System.Drawing.Size(220, 35);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "1.ico");
			this.imlGridMenu.Images.SetKeyName(1, "1leftalign.ico");
			this.imlGridMenu.Images.SetKeyName(2, "1more.ico");
			this.imlGridMenu.Images.SetKeyName(3, "1centeralign.ico");
			this.imlGridMenu.Images.SetKeyName(4, "1rightalign.ico");
			// 
			// lCashName
			// 
			this.lCashName.BackColor = System.Drawing.Color.Transparent;
			this.lCashName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lCashName.Int1 = 0;
			this.lCashName.Location = new System.Drawing.Point(83, 9);
			this.lCashName.Name = "lCashName";
			this.lCashName.pText1 = "";
			this.lCashName.pText2 = "";
			this.lCashName.pText3 = "";
			this.lCashName.Size = new System.Drawing.Size(496, 15);
			this.lCashName.TabIndex = 20;
			this.lCashName.Text = "cashName";
			this.lCashName.UseCompatibleTextRendering = true;
			// 
			// lCur
			// 
			this.lCur.BackColor = System.Drawing.Color.Transparent;
			this.lCur.Int1 = 0;
			this.lCur.Location = new System.Drawing.Point(12, 9);
			this.lCur.Name = "lCur";
			this.lCur.pText1 = "";
			this.lCur.pText2 = "";
			this.lCur.pText3 = "";
			this.lCur.Size = new System.Drawing.Size(65, 15);
			this.lCur.TabIndex = 19;
			this.lCur.Text = "pokladňa:";
			this.lCur.UseCompatibleTextRendering = true;
			// 
			// pPanel5
			// 
			this.pPanel5.BackColor = System.Drawing.Color.LightYellow;
			this.pPanel5.Controls.Add(this.noSeries1);
			this.pPanel5.Controls.Add(this.lDate);
			this.pPanel5.Controls.Add(this.lCashName);
			this.pPanel5.Controls.Add(this.SelectedDate);
			this.pPanel5.Controls.Add(this.lCur);
			this.pPanel5.Controls.Add(this.pPanel6);
			this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel5.Location = new System.Drawing.Point(0, 0);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(608, 76);
			this.pPanel5.TabIndex = 21;
			// 
			// lDate
			// 
			this.lDate.BackColor = System.Drawing.Color.Transparent;
			this.lDate.Int1 = 0;
			this.lDate.Location = new System.Drawing.Point(365, 29);
			this.lDate.Name = "lDate";
			this.lDate.pText1 = "";
			this.lDate.pText2 = "";
			this.lDate.pText3 = "";
			this.lDate.Size = new System.Drawing.Size(128, 17);
			this.lDate.TabIndex = 47;
			this.lDate.Text = "denomDate:";
			this.lDate.UseCompatibleTextRendering = true;
			// 
			// SelectedDate
			// 
			this.SelectedDate.BackColor = System.Drawing.Color.Transparent;
			this.SelectedDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.SelectedDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.SelectedDate.Location = new System.Drawing.Point(365, 47);
			this.SelectedDate.Name = "SelectedDate";
			this.SelectedDate.Size = new System.Drawing.Size(128, 22);
			this.SelectedDate.TabIndex = 3;
			this.SelectedDate.UseShortTimeFormat = false;
			this.SelectedDate.Value = -1;
			this.SelectedDate.Enter += new System.EventHandler(this.SelectedDateEnter);
			this.SelectedDate.Leave += new System.EventHandler(this.SelectedDateLeave);
			// 
			// pPanel6
			// 
			this.pPanel6.BackColor = System.Drawing.Color.SandyBrown;
			this.pPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel6.Location = new System.Drawing.Point(0, 75);
			this.pPanel6.Name = "pPanel6";
			this.pPanel6.Size = new System.Drawing.Size(608, 1);
			this.pPanel6.TabIndex = 12;
			// 
			// pPanel7
			// 
			this.pPanel7.BackColor = System.Drawing.Color.LightYellow;
			this.pPanel7.Controls.Add(this.pPanel11);
			this.pPanel7.Controls.Add(this.lCurrency5);
			this.pPanel7.Controls.Add(this.lCurrency4);
			this.pPanel7.Controls.Add(this.lChangeBalance);
			this.pPanel7.Controls.Add(this.lChangeCredit);
			this.pPanel7.Controls.Add(this.lChangeDebit);
			this.pPanel7.Controls.Add(this.pLabel7);
			this.pPanel7.Controls.Add(this.lOpenBalance);
			this.pPanel7.Controls.Add(this.lOpenCredit);
			this.pPanel7.Controls.Add(this.lOpenDebit);
			this.pPanel7.Controls.Add(this.pLabel8);
			this.pPanel7.Controls.Add(this.lCurrency1);
			this.pPanel7.Controls.Add(this.pLabel12);
			this.pPanel7.Controls.Add(this.pLabel15);
			this.pPanel7.Controls.Add(this.pLabel16);
			this.pPanel7.Controls.Add(this.lTotalBalance);
			this.pPanel7.Controls.Add(this.lTotalCredit);
			this.pPanel7.Controls.Add(this.lTotalDebit);
			this.pPanel7.Controls.Add(this.pLabel20);
			this.pPanel7.Controls.Add(this.pPanel12);
			this.pPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel7.Location = new System.Drawing.Point(0, 453);
			this.pPanel7.Name = "pPanel7";
			this.pPanel7.Size = new System.Drawing.Size(608, 138);
			this.pPanel7.TabIndex = 22;
			// 
			// pPanel11
			// 
			this.pPanel11.BackColor = System.Drawing.Color.OldLace;
			this.pPanel11.Controls.Add(this.pPanel16);
			this.pPanel11.Controls.Add(this.pLabel2);
			this.pPanel11.Controls.Add(this.lLastDenomDate);
			this.pPanel11.Controls.Add(this.pLabel5);
			this.pPanel11.Controls.Add(this.lDenomTotal);
			this.pPanel11.Controls.Add(this.pLabel4);
			this.pPanel11.Controls.Add(this.lDifference);
			this.pPanel11.Controls.Add(this.lCurrency2);
			this.pPanel11.Controls.Add(this.lCurrency3);
			this.pPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel11.Location = new System.Drawing.Point(0, 97);
			this.pPanel11.Name = "pPanel11";
			this.pPanel11.Size = new System.Drawing.Size(608, 41);
			this.pPanel11.TabIndex = 52;
			// 
			// pPanel16
			// 
			this.pPanel16.BackColor = System.Drawing.Color.SandyBrown;
			this.pPanel16.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel16.Location = new System.Drawing.Point(0, 0);
			this.pPanel16.Name = "pPanel16";
			this.pPanel16.Size = new System.Drawing.Size(608, 1);
			this.pPanel16.TabIndex = 52;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(13, 3);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(128, 17);
			this.pLabel2.TabIndex = 50;
			this.pLabel2.Text = "change in cash";
			this.pLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// lLastDenomDate
			// 
			this.lLastDenomDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lLastDenomDate.ForeColor = System.Drawing.Color.Red;
			this.lLastDenomDate.Int1 = 0;
			this.lLastDenomDate.Location = new System.Drawing.Point(13, 20);
			this.lLastDenomDate.Name = "lLastDenomDate";
			this.lLastDenomDate.pText1 = "";
			this.lLastDenomDate.pText2 = "";
			this.lLastDenomDate.pText3 = "";
			this.lLastDenomDate.Size = new System.Drawing.Size(128, 17);
			this.lLastDenomDate.TabIndex = 51;
			this.lLastDenomDate.Text = "total";
			this.lLastDenomDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lLastDenomDate.UseCompatibleTextRendering = true;
			// 
			// pLabel5
			// 
			this.pLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel5.Int1 = 0;
			this.pLabel5.Location = new System.Drawing.Point(280, 3);
			this.pLabel5.Name = "pLabel5";
			this.pLabel5.pText1 = "";
			this.pLabel5.pText2 = "";
			this.pLabel5.pText3 = "";
			this.pLabel5.Size = new System.Drawing.Size(128, 17);
			this.pLabel5.TabIndex = 30;
			this.pLabel5.Text = "bak";
			this.pLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel5.UseCompatibleTextRendering = true;
			// 
			// lDenomTotal
			// 
			this.lDenomTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lDenomTotal.ForeColor = System.Drawing.Color.SteelBlue;
			this.lDenomTotal.Int1 = 0;
			this.lDenomTotal.Location = new System.Drawing.Point(414, 3);
			this.lDenomTotal.Name = "lDenomTotal";
			this.lDenomTotal.pText1 = "";
			this.lDenomTotal.pText2 = "";
			this.lDenomTotal.pText3 = "";
			this.lDenomTotal.Size = new System.Drawing.Size(128, 17);
			this.lDenomTotal.TabIndex = 31;
			this.lDenomTotal.Text = "total";
			this.lDenomTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lDenomTotal.UseCompatibleTextRendering = true;
			// 
			// pLabel4
			// 
			this.pLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(280, 20);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(128, 17);
			this.pLabel4.TabIndex = 32;
			this.pLabel4.Text = "last";
			this.pLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// lDifference
			// 
			this.lDifference.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lDifference.ForeColor = System.Drawing.Color.Red;
			this.lDifference.Int1 = 0;
			this.lDifference.Location = new System.Drawing.Point(415, 20);
			this.lDifference.Name = "lDifference";
			this.lDifference.pText1 = "";
			this.lDifference.pText2 = "";
			this.lDifference.pText3 = "";
			this.lDifference.Size = new System.Drawing.Size(128, 17);
			this.lDifference.TabIndex = 33;
			this.lDifference.Text = "total";
			this.lDifference.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lDifference.UseCompatibleTextRendering = true;
			// 
			// lCurrency2
			// 
			this.lCurrency2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lCurrency2.ForeColor = System.Drawing.Color.Gray;
			this.lCurrency2.Int1 = 0;
			this.lCurrency2.Location = new System.Drawing.Point(548, 3);
			this.lCurrency2.Name = "lCurrency2";
			this.lCurrency2.pText1 = "";
			this.lCurrency2.pText2 = "";
			this.lCurrency2.pText3 = "";
			this.lCurrency2.Size = new System.Drawing.Size(46, 17);
			this.lCurrency2.TabIndex = 38;
			this.lCurrency2.Text = "total";
			this.lCurrency2.UseCompatibleTextRendering = true;
			// 
			// lCurrency3
			// 
			this.lCurrency3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lCurrency3.ForeColor = System.Drawing.Color.Gray;
			this.lCurrency3.Int1 = 0;
			this.lCurrency3.Location = new System.Drawing.Point(549, 20);
			this.lCurrency3.Name = "lCurrency3";
			this.lCurrency3.pText1 = "";
			this.lCurrency3.pText2 = "";
			this.lCurrency3.pText3 = "";
			this.lCurrency3.Size = new System.Drawing.Size(46, 17);
			this.lCurrency3.TabIndex = 39;
			this.lCurrency3.Text = "total";
			this.lCurrency3.UseCompatibleTextRendering = true;
			// 
			// lCurrency5
			// 
			this.lCurrency5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lCurrency5.ForeColor = System.Drawing.Color.Gray;
			this.lCurrency5.Int1 = 0;
			this.lCurrency5.Location = new System.Drawing.Point(549, 50);
			this.lCurrency5.Name = "lCurrency5";
			this.lCurrency5.pText1 = "";
			this.lCurrency5.pText2 = "";
			this.lCurrency5.pText3 = "";
			this.lCurrency5.Size = new System.Drawing.Size(46, 17);
			this.lCurrency5.TabIndex = 49;
			this.lCurrency5.Text = "total";
			this.lCurrency5.UseCompatibleTextRendering = true;
			// 
			// lCurrency4
			// 
			this.lCurrency4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lCurrency4.ForeColor = System.Drawing.Color.Gray;
			this.lCurrency4.Int1 = 0;
			this.lCurrency4.Location = new System.Drawing.Point(549, 31);
			this.lCurrency4.Name = "lCurrency4";
			this.lCurrency4.pText1 = "";
			this.lCurrency4.pText2 = "";
			this.lCurrency4.pText3 = "";
			this.lCurrency4.Size = new System.Drawing.Size(46, 17);
			this.lCurrency4.TabIndex = 48;
			this.lCurrency4.Text = "total";
			this.lCurrency4.UseCompatibleTextRendering = true;
			// 
			// lChangeBalance
			// 
			this.lChangeBalance.ForeColor = System.Drawing.Color.SteelBlue;
			this.lChangeBalance.Int1 = 0;
			this.lChangeBalance.Location = new System.Drawing.Point(415, 50);
			this.lChangeBalance.Name = "lChangeBalance";
			this.lChangeBalance.pText1 = "";
			this.lChangeBalance.pText2 = "";
			this.lChangeBalance.pText3 = "";
			this.lChangeBalance.Size = new System.Drawing.Size(128, 17);
			this.lChangeBalance.TabIndex = 47;
			this.lChangeBalance.Text = "total";
			this.lChangeBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lChangeBalance.UseCompatibleTextRendering = true;
			// 
			// lChangeCredit
			// 
			this.lChangeCredit.ForeColor = System.Drawing.Color.DarkOrange;
			this.lChangeCredit.Int1 = 0;
			this.lChangeCredit.Location = new System.Drawing.Point(281, 50);
			this.lChangeCredit.Name = "lChangeCredit";
			this.lChangeCredit.pText1 = "";
			this.lChangeCredit.pText2 = "";
			this.lChangeCredit.pText3 = "";
			this.lChangeCredit.Size = new System.Drawing.Size(128, 17);
			this.lChangeCredit.TabIndex = 46;
			this.lChangeCredit.Text = "total";
			this.lChangeCredit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lChangeCredit.UseCompatibleTextRendering = true;
			// 
			// lChangeDebit
			// 
			this.lChangeDebit.ForeColor = System.Drawing.Color.ForestGreen;
			this.lChangeDebit.Int1 = 0;
			this.lChangeDebit.Location = new System.Drawing.Point(147, 50);
			this.lChangeDebit.Name = "lChangeDebit";
			this.lChangeDebit.pText1 = "";
			this.lChangeDebit.pText2 = "";
			this.lChangeDebit.pText3 = "";
			this.lChangeDebit.Size = new System.Drawing.Size(128, 17);
			this.lChangeDebit.TabIndex = 45;
			this.lChangeDebit.Text = "total";
			this.lChangeDebit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lChangeDebit.UseCompatibleTextRendering = true;
			// 
			// pLabel7
			// 
			this.pLabel7.Int1 = 0;
			this.pLabel7.Location = new System.Drawing.Point(13, 50);
			this.pLabel7.Name = "pLabel7";
			this.pLabel7.pText1 = "";
			this.pLabel7.pText2 = "";
			this.pLabel7.pText3 = "";
			this.pLabel7.Size = new System.Drawing.Size(128, 17);
			this.pLabel7.TabIndex = 44;
			this.pLabel7.Text = "currency";
			this.pLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel7.UseCompatibleTextRendering = true;
			// 
			// lOpenBalance
			// 
			this.lOpenBalance.ForeColor = System.Drawing.Color.SteelBlue;
			this.lOpenBalance.Int1 = 0;
			this.lOpenBalance.Location = new System.Drawing.Point(415, 31);
			this.lOpenBalance.Name = "lOpenBalance";
			this.lOpenBalance.pText1 = "";
			this.lOpenBalance.pText2 = "";
			this.lOpenBalance.pText3 = "";
			this.lOpenBalance.Size = new System.Drawing.Size(128, 17);
			this.lOpenBalance.TabIndex = 43;
			this.lOpenBalance.Text = "bak";
			this.lOpenBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lOpenBalance.UseCompatibleTextRendering = true;
			// 
			// lOpenCredit
			// 
			this.lOpenCredit.ForeColor = System.Drawing.Color.DarkOrange;
			this.lOpenCredit.Int1 = 0;
			this.lOpenCredit.Location = new System.Drawing.Point(281, 31);
			this.lOpenCredit.Name = "lOpenCredit";
			this.lOpenCredit.pText1 = "";
			this.lOpenCredit.pText2 = "";
			this.lOpenCredit.pText3 = "";
			this.lOpenCredit.Size = new System.Drawing.Size(128, 17);
			this.lOpenCredit.TabIndex = 42;
			this.lOpenCredit.Text = "bak";
			this.lOpenCredit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lOpenCredit.UseCompatibleTextRendering = true;
			// 
			// lOpenDebit
			// 
			this.lOpenDebit.ForeColor = System.Drawing.Color.ForestGreen;
			this.lOpenDebit.Int1 = 0;
			this.lOpenDebit.Location = new System.Drawing.Point(147, 31);
			this.lOpenDebit.Name = "lOpenDebit";
			this.lOpenDebit.pText1 = "";
			this.lOpenDebit.pText2 = "";
			this.lOpenDebit.pText3 = "";
			this.lOpenDebit.Size = new System.Drawing.Size(128, 17);
			this.lOpenDebit.TabIndex = 41;
			this.lOpenDebit.Text = "bak";
			this.lOpenDebit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lOpenDebit.UseCompatibleTextRendering = true;
			// 
			// pLabel8
			// 
			this.pLabel8.Int1 = 0;
			this.pLabel8.Location = new System.Drawing.Point(13, 31);
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.pText1 = "";
			this.pLabel8.pText2 = "";
			this.pLabel8.pText3 = "";
			this.pLabel8.Size = new System.Drawing.Size(128, 17);
			this.pLabel8.TabIndex = 40;
			this.pLabel8.Text = "bak";
			this.pLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel8.UseCompatibleTextRendering = true;
			// 
			// lCurrency1
			// 
			this.lCurrency1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lCurrency1.ForeColor = System.Drawing.Color.Gray;
			this.lCurrency1.Int1 = 0;
			this.lCurrency1.Location = new System.Drawing.Point(548, 75);
			this.lCurrency1.Name = "lCurrency1";
			this.lCurrency1.pText1 = "";
			this.lCurrency1.pText2 = "";
			this.lCurrency1.pText3 = "";
			this.lCurrency1.Size = new System.Drawing.Size(46, 17);
			this.lCurrency1.TabIndex = 37;
			this.lCurrency1.Text = "total";
			this.lCurrency1.UseCompatibleTextRendering = true;
			// 
			// pLabel12
			// 
			this.pLabel12.Int1 = 0;
			this.pLabel12.Location = new System.Drawing.Point(414, 7);
			this.pLabel12.Name = "pLabel12";
			this.pLabel12.pText1 = "";
			this.pLabel12.pText2 = "";
			this.pLabel12.pText3 = "";
			this.pLabel12.Size = new System.Drawing.Size(128, 17);
			this.pLabel12.TabIndex = 36;
			this.pLabel12.Text = "balance";
			this.pLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel12.UseCompatibleTextRendering = true;
			// 
			// pLabel15
			// 
			this.pLabel15.Int1 = 0;
			this.pLabel15.Location = new System.Drawing.Point(280, 7);
			this.pLabel15.Name = "pLabel15";
			this.pLabel15.pText1 = "";
			this.pLabel15.pText2 = "";
			this.pLabel15.pText3 = "";
			this.pLabel15.Size = new System.Drawing.Size(128, 17);
			this.pLabel15.TabIndex = 35;
			this.pLabel15.Text = "credit";
			this.pLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel15.UseCompatibleTextRendering = true;
			// 
			// pLabel16
			// 
			this.pLabel16.Int1 = 0;
			this.pLabel16.Location = new System.Drawing.Point(146, 7);
			this.pLabel16.Name = "pLabel16";
			this.pLabel16.pText1 = "";
			this.pLabel16.pText2 = "";
			this.pLabel16.pText3 = "";
			this.pLabel16.Size = new System.Drawing.Size(128, 17);
			this.pLabel16.TabIndex = 34;
			this.pLabel16.Text = "debit";
			this.pLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel16.UseCompatibleTextRendering = true;
			// 
			// lTotalBalance
			// 
			this.lTotalBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lTotalBalance.ForeColor = System.Drawing.Color.SteelBlue;
			this.lTotalBalance.Int1 = 0;
			this.lTotalBalance.Location = new System.Drawing.Point(414, 75);
			this.lTotalBalance.Name = "lTotalBalance";
			this.lTotalBalance.pText1 = "";
			this.lTotalBalance.pText2 = "";
			this.lTotalBalance.pText3 = "";
			this.lTotalBalance.Size = new System.Drawing.Size(128, 17);
			this.lTotalBalance.TabIndex = 29;
			this.lTotalBalance.Text = "total";
			this.lTotalBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lTotalBalance.UseCompatibleTextRendering = true;
			// 
			// lTotalCredit
			// 
			this.lTotalCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lTotalCredit.ForeColor = System.Drawing.Color.DarkOrange;
			this.lTotalCredit.Int1 = 0;
			this.lTotalCredit.Location = new System.Drawing.Point(280, 75);
			this.lTotalCredit.Name = "lTotalCredit";
			this.lTotalCredit.pText1 = "";
			this.lTotalCredit.pText2 = "";
			this.lTotalCredit.pText3 = "";
			this.lTotalCredit.Size = new System.Drawing.Size(128, 17);
			this.lTotalCredit.TabIndex = 28;
			this.lTotalCredit.Text = "total";
			this.lTotalCredit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lTotalCredit.UseCompatibleTextRendering = true;
			// 
			// lTotalDebit
			// 
			this.lTotalDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.lTotalDebit.ForeColor = System.Drawing.Color.ForestGreen;
			this.lTotalDebit.Int1 = 0;
			this.lTotalDebit.Location = new System.Drawing.Point(146, 75);
			this.lTotalDebit.Name = "lTotalDebit";
			this.lTotalDebit.pText1 = "";
			this.lTotalDebit.pText2 = "";
			this.lTotalDebit.pText3 = "";
			this.lTotalDebit.Size = new System.Drawing.Size(128, 17);
			this.lTotalDebit.TabIndex = 27;
			this.lTotalDebit.Text = "total";
			this.lTotalDebit.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lTotalDebit.UseCompatibleTextRendering = true;
			// 
			// pLabel20
			// 
			this.pLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.pLabel20.Int1 = 0;
			this.pLabel20.Location = new System.Drawing.Point(12, 75);
			this.pLabel20.Name = "pLabel20";
			this.pLabel20.pText1 = "";
			this.pLabel20.pText2 = "";
			this.pLabel20.pText3 = "";
			this.pLabel20.Size = new System.Drawing.Size(128, 17);
			this.pLabel20.TabIndex = 26;
			this.pLabel20.Text = "total";
			this.pLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.pLabel20.UseCompatibleTextRendering = true;
			// 
			// pPanel12
			// 
			this.pPanel12.BackColor = System.Drawing.Color.SandyBrown;
			this.pPanel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel12.Location = new System.Drawing.Point(0, 0);
			this.pPanel12.Name = "pPanel12";
			this.pPanel12.Size = new System.Drawing.Size(608, 1);
			this.pPanel12.TabIndex = 12;
			// 
			// dgView
			// 
			this.dgView.AllowUserToAddRows = false;
			this.dgView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dgView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgvtDenomination,
			this.dgvtValue,
			this.dgvtQty,
			this.dgvtMP_ID});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgView.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgView.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgView.HiddenFields")));
			this.dgView.Language = null;
			this.dgView.Location = new System.Drawing.Point(0, 31);
			this.dgView.Name = "dgView";
			this.dgView.NormalBackColor = System.Drawing.Color.White;
			this.dgView.NormalColor = System.Drawing.Color.Black;
			this.dgView.ReadOnlyBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.dgView.ReadOnlyColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgView.RowHeadersWidth = 25;
			this.dgView.Size = new System.Drawing.Size(608, 484);
			this.dgView.TabIndex = 23;
			this.dgView.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
			this.dgView.TitleGradientStart = System.Drawing.Color.LightBlue;
			this.dgView.WrapTitle = false;
			this.dgView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGVBeginEdit);
			this.dgView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVEndEdit);
			// 
			// dgvtDenomination
			// 
			this.dgvtDenomination.HeaderText = "denomination";
			this.dgvtDenomination.Name = "dgvtDenomination";
			this.dgvtDenomination.ReadOnly = true;
			this.dgvtDenomination.Width = 150;
			// 
			// dgvtValue
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgvtValue.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvtValue.HeaderText = "value";
			this.dgvtValue.Name = "dgvtValue";
			this.dgvtValue.ReadOnly = true;
			this.dgvtValue.Width = 80;
			// 
			// dgvtQty
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			this.dgvtQty.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvtQty.HeaderText = "pieces count";
			this.dgvtQty.Name = "dgvtQty";
			// 
			// dgvtMP_ID
			// 
			this.dgvtMP_ID.HeaderText = "dgvtMP_ID";
			this.dgvtMP_ID.Name = "dgvtMP_ID";
			this.dgvtMP_ID.ReadOnly = true;
			this.dgvtMP_ID.Visible = false;
			// 
			// pPanel13
			// 
			this.pPanel13.Controls.Add(this.dgView);
			this.pPanel13.Controls.Add(this.pToolStrip1);
			this.pPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel13.Location = new System.Drawing.Point(0, 76);
			this.pPanel13.Name = "pPanel13";
			this.pPanel13.Size = new System.Drawing.Size(608, 515);
			this.pPanel13.TabIndex = 24;
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbPrint});
			this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(608, 31);
			this.pToolStrip1.TabIndex = 15;
			this.pToolStrip1.Text = "pToolStrip1";
			// 
			// tbPrint
			// 
			this.tbPrint.Image = global::ima.Properties.Resources.Printer;
			this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbPrint.Name = "tbPrint";
			this.tbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tbPrint.Size = new System.Drawing.Size(88, 20);
			this.tbPrint.Text = " print denoming    ";
			// 
			// t
			// 
			this.t.Tick += new System.EventHandler(this.setCategoryFocus);
			// 
			// pPanelMain
			// 
			this.pPanelMain.Controls.Add(this.pPanel7);
			this.pPanelMain.Controls.Add(this.pPanel13);
			this.pPanelMain.Controls.Add(this.pPanel5);
			this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanelMain.Location = new System.Drawing.Point(0, 0);
			this.pPanelMain.Name = "pPanelMain";
			this.pPanelMain.Size = new System.Drawing.Size(608, 591);
			this.pPanelMain.TabIndex = 24;
			// 
			// noSeries1
			// 
			this.noSeries1.Location = new System.Drawing.Point(12, 28);
			this.noSeries1.Name = "noSeries1";
			this.noSeries1.Size = new System.Drawing.Size(347, 46);
			this.noSeries1.TabIndex = 0;
			// 
			// dlgDenomProc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(608, 627);
			this.ControlBox = true;
			this.Controls.Add(this.pPanelMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(610, 665);
			this.Name = "dlgDenomProc";
			this.SaveSettings = true;
			this.Text = "Denomination procedure";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDenomProc_FormClosing);
			this.Load += new System.EventHandler(this.dlgDenomProc_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanelMain, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel5.ResumeLayout(false);
			this.pPanel7.ResumeLayout(false);
			this.pPanel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
			this.pPanel13.ResumeLayout(false);
			this.pPanel13.PerformLayout();
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.pPanelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
