/*
 * A dialog that collects a date interval and one attendance type, and on OK can write that
 * interval for one employee. LoadChart queries AttendenceName rows into fStruct, adding columns
 * chosen by the overwrite and conversion checkboxes. LoadGridData then binds fStruct to grdChart.
 * Both run on load and again whenever one of those three checkboxes changes. onOK checks the
 * selection and the dates, then either calls Presence.AddIntervalForOneEmployee (when InsertData
 * is set) or just closes with OK, leaving the choices in the public controls.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using System.Data.SqlClient;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
	public class dlgPresenceAddForAllEmployees : Repository.dlgBase
	{
		public pComponents.pSpecialDateTimePicker dtpEnd;
		private pComponents.pLabel pLabel2;
		public pComponents.pSpecialDateTimePicker dtpBegin;
		private pComponents.pLabel pLabel1;
		public pComponents.pCheckBox chbExceptFeastDays;
		public pComponents.pCheckBox chbExceptWeekend;
		/// <summary>
		/// Read only by onOK; together with EmplID it decides whether the dialog writes the
		/// interval itself.
		/// </summary>
		public bool InsertData = false;
		public int EmplID = -1;
		private pComponents.pCheckBox chbConversionSeventhDaytoEight;
		private pComponents.pCheckBox chbConversionSixthToSeven;
		private pComponents.pCheckBox chbBypassCheck;

		public pComponents.pDBGridViewSpecial_Ima2 grdChart;
		private TDataSetStruct fStruct = new TDataSetStruct();
		private System.ComponentModel.IContainer components = null;

		public dlgPresenceAddForAllEmployees()
		{
			InitializeComponent();
			// The designer sets Language to null, so it is assigned only after
			// InitializeComponent.
			grdChart.Language = pLanguageClass.lngMain;
		}

		//******************************************************************************
		//*********************    G r i d   L o a d   *********************************
		//******************************************************************************
		private void LoadChart()
		{
			// With "Prepísať existujúce" unchecked, a FiltrePresence column is added to the select
			// list.
			string strType = "";
			if (!chbBypassCheck.Checked)
                strType = ","+
                    "FiltrePresence ";

			// A Discount column is added only when exactly one conversion option is checked; with
			// both or neither there is none.
			string strEx = "";
			if (chbConversionSixthToSeven.Checked && chbConversionSeventhDaytoEight.Checked) {
			} else {
				// Example for the Sunday option: a row with Convert = 1 and [DayOfWeek] = 6 gives
				// 6+1 = 7, so 1.5; [DayOfWeek] = 0 gives 1, so 2; any other day keeps the stored
				// Discount.
				if (chbConversionSeventhDaytoEight.Checked)
					strEx = ",Case WHEN AttendenceName.Convert = 0 then AttendenceName.Discount else case when [DayOfWeek] +1 = 7 then 1.5 else case when [DayOfWeek] +1 = 1 then 2 else AttendenceName.Discount end end end as Discount";
				else {
					if (chbConversionSixthToSeven.Checked)
						strEx = ",Case WHEN AttendenceName.Convert = 0 then AttendenceName.Discount else case when [DayOfWeek] +1 = 6 then 1.5 else case when [DayOfWeek] +1 = 7 then 2 else AttendenceName.Discount end end end as Discount";
				}
			}

			// Placeholder {1} receives strType and {2} receives strEx. The query returns only rows
			// with Convert = 1.
			fStruct = DBUtils.GetDataSet(String.Format(
                "SELECT AttendCode "+
                    ", AttendName, ID, [Type], [Convert] " +
                    "{1}"+
                    "{2}"+
                " FROM AttendenceName" +
                " WHERE (Convert = 1) " +
                " ORDER BY Type, AttendCode",
				GV.gv.IMA_MainDBName, strType,
				strEx
			));

			// On failure fStruct keeps the failed result, so LoadGridData skips rebinding and the
			// grid stays as it was.
			if (fStruct.BasePackage.Result != (int)DBResult.drpOK) {
				FileUtils.WriteInLogIMA("Chyba pri odchyteni datasetu v dialogu Presence Insert: " + fStruct.BasePackage.LogMessage);
				return;
			}

			// The extra row exists only in the local dataset. If it is selected, onOK passes ID -2
			// on as the attendance ID.
			if (chbConversionSixthToSeven.Checked) {
				DataRow r = fStruct.dataSet.Tables[0].NewRow();
				r["AttendName"] = "; " + pLanguageClass.lngMain.TranslateOneValue("Prevod soboty");
				r["ID"] = -2;
				r["AttendCode"] = "S";
				r["Type"] = pLanguageClass.lngMain.TranslateOneValue("Prevod soboty");
				fStruct.dataSet.Tables[0].Rows.Add(r);
			}
		}

		//**************************************************************
		//******************      L O A D     ************************
		//*****************************************************************
		private void onLoad(object sender, System.EventArgs e)
		{
			LoadChart();
			// -1 means no row is relocated after binding.
			LoadGridData(-1);
			dtpBegin.Focus();
		}

		//******************************************************************
		//*******************    CLOSE *******************************
		//******************************************************************
		private void onOK(object sender, System.EventArgs e)
		{
            // -1 means no row is selected; the synthetic row has ID -2 and passes this check.
            if (grdChart.CurrentID == -1) {
                Utils.gf.pMessage("Nie je vybraný žiaden atribút, vyberte atribút.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				return;
			}
			// -1 is the pickers' unset value, which the designer assigns at start.
			if (dtpBegin.Value == -1) {
                Utils.gf.pMessage("Nie je vybraný dátum, môžete vybrať napr. aktuálny dátum.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
				return;
			}
			if (dtpEnd.Value == -1) {
                Utils.gf.pMessage("Nie je vybraný dátum, môžete vybrať napr. aktuálny dátum.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpEnd.Focus();
				return;
			}
			if (dtpBegin.Value > dtpEnd.Value) {
                Utils.gf.pMessage("Začiatok intervalu (Od kedy) nemôže byť neskôr ako Koniec intervalu (Do kedy)", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				dtpEnd.Focus();
				return;
			}
			// If the insert reports failure, the dialog stays open so the user can correct the
			// input.
			if (InsertData) {
				if (Presence.AddIntervalForOneEmployee(EmplID, dtpBegin.Value, dtpEnd.Value, grdChart.CurrentID, true, chbExceptWeekend.Checked, chbExceptFeastDays.Checked))
					DialogResult = DialogResult.OK;
				else
					return;
			}
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// setPosition is a row ID to reselect after rebinding, or -1 to skip that step.
		/// </summary>
		private void LoadGridData(int setPosition)
		{
			if (fStruct.BasePackage.Result == (int)DBResult.drpOK) {
				grdChart.Setup(fStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (setPosition != -1)
					grdChart.Locate("ID", setPosition);
				grdChart.Columns["AttendName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}

		/// <summary>
		/// Handles the overwrite and both conversion checkboxes. The designer attaches it after
		/// setting their initial Checked values, so it does not fire during InitializeComponent. It
		/// requeries, then reselects the current ID.
		/// </summary>
		private void onChangeFeastDay(object sender, System.EventArgs e)
		{
			LoadChart();
			LoadGridData(grdChart.CurrentID);
		}

        protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPresenceAddForAllEmployees));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chbExceptFeastDays = new pComponents.pCheckBox();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.chbExceptWeekend = new pComponents.pCheckBox();
            this.pLabel2 = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.grdChart = new pComponents.pDBGridViewSpecial_Ima2();
            this.chbConversionSeventhDaytoEight = new pComponents.pCheckBox();
            this.chbConversionSixthToSeven = new pComponents.pCheckBox();
            this.chbBypassCheck = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdChart)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 375);
            this.pPanel1.Size = new System.Drawing.Size(724, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.onOK);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(524, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "copy.gif");
            this.imlGridMenu.Images.SetKeyName(1, "exportToTxt.gif");
            this.imlGridMenu.Images.SetKeyName(2, "pDBGridViewSpecial2.bmp");
            this.imlGridMenu.Images.SetKeyName(3, "informationIcon.png");
            this.imlGridMenu.Images.SetKeyName(4, "showdelete.png");
            // 
            // chbExceptFeastDays
            // 
            this.chbExceptFeastDays.Checked = true;
            this.chbExceptFeastDays.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExceptFeastDays.Location = new System.Drawing.Point(12, 107);
            this.chbExceptFeastDays.Name = "chbExceptFeastDays";
            this.chbExceptFeastDays.Size = new System.Drawing.Size(234, 24);
            this.chbExceptFeastDays.TabIndex = 14;
            this.chbExceptFeastDays.Text = "Pominutie sviatkov";
            this.chbExceptFeastDays.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(156, 36);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(129, 22);
            this.dtpEnd.TabIndex = 11;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // chbExceptWeekend
            // 
            this.chbExceptWeekend.Checked = true;
            this.chbExceptWeekend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbExceptWeekend.Location = new System.Drawing.Point(12, 77);
            this.chbExceptWeekend.Name = "chbExceptWeekend";
            this.chbExceptWeekend.Size = new System.Drawing.Size(234, 24);
            this.chbExceptWeekend.TabIndex = 13;
            this.chbExceptWeekend.Text = "Pominutie vikendov";
            this.chbExceptWeekend.UseVisualStyleBackColor = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(156, 15);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(106, 17);
            this.pLabel2.TabIndex = 17;
            this.pLabel2.Text = "Do kedy";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(12, 36);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(129, 22);
            this.dtpBegin.TabIndex = 10;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(106, 17);
            this.pLabel1.TabIndex = 15;
            this.pLabel1.Text = "Od kedy";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // grdChart
            // 
            this.grdChart.AllowUserToAddRows = false;
            this.grdChart.AllowUserToDeleteRows = false;
            this.grdChart.AllowUserToResizeColumns = false;
            this.grdChart.AllowUserToResizeRows = false;
            this.grdChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdChart.BackgroundColor = System.Drawing.Color.White;
            this.grdChart.ColumnHeadersHeight = 18;
            this.grdChart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdChart.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdChart.DisplayBlobRectangle = false;
            this.grdChart.GridColor = System.Drawing.Color.Gainsboro;
            this.grdChart.GridSettings = grsWhiteWhite;
            this.grdChart.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdChart.HiddenFields")));
            this.grdChart.HideFieldsSetAsHidden = true;
            this.grdChart.Language = null;
            this.grdChart.Location = new System.Drawing.Point(291, 1);
            this.grdChart.MenuImageList = null;
            this.grdChart.MultiSelect = false;
            this.grdChart.Name = "grdChart";
            this.grdChart.NoOrderFields = null;
            this.grdChart.OrderingColumnDiffColor = false;
            this.grdChart.ReadOnly = true;
            this.grdChart.RowHeadersVisible = false;
            this.grdChart.RowHeadersWidth = 20;
            this.grdChart.RowTemplate.Height = 17;
            this.grdChart.RowTemplate.ReadOnly = true;
            this.grdChart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdChart.ShowCellErrors = false;
            this.grdChart.ShowCellToolTips = false;
            this.grdChart.ShowChecks = false;
            this.grdChart.ShowColProp = false;
            this.grdChart.ShowEditingIcon = false;
            this.grdChart.ShowExport = false;
            this.grdChart.ShowRowErrors = false;
            this.grdChart.ShowZeros = true;
            this.grdChart.Size = new System.Drawing.Size(430, 369);
            this.grdChart.TabIndex = 78;
            this.grdChart.WrapTitle = true;
            // 
            // chbConversionSeventhDaytoEight
            // 
            this.chbConversionSeventhDaytoEight.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbConversionSeventhDaytoEight.Checked = true;
            this.chbConversionSeventhDaytoEight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbConversionSeventhDaytoEight.Location = new System.Drawing.Point(32, 351);
            this.chbConversionSeventhDaytoEight.Name = "chbConversionSeventhDaytoEight";
            this.chbConversionSeventhDaytoEight.Size = new System.Drawing.Size(253, 19);
            this.chbConversionSeventhDaytoEight.TabIndex = 87;
            this.chbConversionSeventhDaytoEight.Text = "Prevod v nedeľu na 8. hod";
            this.chbConversionSeventhDaytoEight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbConversionSeventhDaytoEight.UseVisualStyleBackColor = true;
            this.chbConversionSeventhDaytoEight.CheckedChanged += new System.EventHandler(this.onChangeFeastDay);
            // 
            // chbConversionSixthToSeven
            // 
            this.chbConversionSixthToSeven.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbConversionSixthToSeven.Location = new System.Drawing.Point(32, 330);
            this.chbConversionSixthToSeven.Name = "chbConversionSixthToSeven";
            this.chbConversionSixthToSeven.Size = new System.Drawing.Size(253, 19);
            this.chbConversionSixthToSeven.TabIndex = 86;
            this.chbConversionSixthToSeven.Text = "Prevod v sobotu na 7. hod";
            this.chbConversionSixthToSeven.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbConversionSixthToSeven.UseVisualStyleBackColor = true;
            this.chbConversionSixthToSeven.CheckedChanged += new System.EventHandler(this.onChangeFeastDay);
            // 
            // chbBypassCheck
            // 
            this.chbBypassCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbBypassCheck.Checked = true;
            this.chbBypassCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBypassCheck.Location = new System.Drawing.Point(32, 309);
            this.chbBypassCheck.Name = "chbBypassCheck";
            this.chbBypassCheck.Size = new System.Drawing.Size(253, 19);
            this.chbBypassCheck.TabIndex = 85;
            this.chbBypassCheck.Text = "Prepísať existujúce";
            this.chbBypassCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbBypassCheck.UseVisualStyleBackColor = true;
            this.chbBypassCheck.CheckedChanged += new System.EventHandler(this.onChangeFeastDay);
            // 
            // dlgPresenceAddForAllEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 411);
            this.ControlBox = true;
            this.Controls.Add(this.chbConversionSeventhDaytoEight);
            this.Controls.Add(this.chbConversionSixthToSeven);
            this.Controls.Add(this.chbBypassCheck);
            this.Controls.Add(this.grdChart);
            this.Controls.Add(this.chbExceptFeastDays);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.chbExceptWeekend);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgPresenceAddForAllEmployees";
            this.Text = "Zmena prítomnosti pre skupinu";
            this.Load += new System.EventHandler(this.onLoad);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtpBegin, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.chbExceptWeekend, 0);
            this.Controls.SetChildIndex(this.dtpEnd, 0);
            this.Controls.SetChildIndex(this.chbExceptFeastDays, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdChart, 0);
            this.Controls.SetChildIndex(this.chbBypassCheck, 0);
            this.Controls.SetChildIndex(this.chbConversionSixthToSeven, 0);
            this.Controls.SetChildIndex(this.chbConversionSeventhDaytoEight, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdChart)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
