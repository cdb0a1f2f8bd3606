/*
 * Dialog where the user picks a start date and the disabled end picker is filled as one year later
 * minus one day. On OK, unless IsForOpenJL is set, cislrok is queried for the start date's year,
 * and the dialog is not accepted if a row exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Repository;
using pComponents;
using pCommon;

namespace ima {
	public class dlgCloseYear : dlgBase {
      #region Designer

		public pSpecialDateTimePicker dtpBegin;
		public pSpecialDateTimePicker dtpEnd;
		private pLabel label1;
		private pLabel label2;
		public bool IsForOpenJL = false;
		public bool IsYearDelete = false;
		private System.ComponentModel.IContainer components = null;

		public dlgCloseYear() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgCloseYear));
			this.dtpBegin = new pComponents.pSpecialDateTimePicker();
			this.dtpEnd = new pComponents.pSpecialDateTimePicker();
			this.label1 = new pComponents.pLabel();
			this.label2 = new pComponents.pLabel();

			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 64);
			this.pPanel1.Size = new System.Drawing.Size(269, 36);

			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(69, 1);
			
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "sl_add.gif");
			this.imlGridMenu.Images.SetKeyName(1, "sl_delrow.gif");
			this.imlGridMenu.Images.SetKeyName(2, "sl_export.gif");
			this.imlGridMenu.Images.SetKeyName(3, "sl_refresh.gif");
			this.imlGridMenu.Images.SetKeyName(4, "excel.ico");
			// 
			// dtpBegin
			// 
			this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpBegin.Location = new System.Drawing.Point(13, 29);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(102, 26);
			this.dtpBegin.TabIndex = 7;
			this.dtpBegin.UseShortTimeFormat = false;
			this.dtpBegin.Value = -1;

			this.dtpBegin.Leave += new System.EventHandler(this.pSpecialDateTimePicker2_Leave);

			// 
			// dtpEnd
			// 
			this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpEnd.Enabled = false;
			this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpEnd.Location = new System.Drawing.Point(141, 29);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(102, 28);
			this.dtpEnd.TabIndex = 8;
			this.dtpEnd.UseShortTimeFormat = false;
			this.dtpEnd.Value = -1;

			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.DimGray;
			this.label1.Int1 = 0;
			this.label1.Location = new System.Drawing.Point(13, 10);
			this.label1.Name = "label1";
			this.label1.pText1 = "";
			this.label1.pText2 = "";
			this.label1.pText3 = "";
			this.label1.Size = new System.Drawing.Size(122, 16);
			this.label1.TabIndex = 9;
			this.label1.Text = "Datum Od";
			this.label1.UseCompatibleTextRendering = true;

			// 
			// label2
			// 
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Int1 = 0;
			this.label2.Location = new System.Drawing.Point(141, 10);
			this.label2.Name = "label2";
			this.label2.pText1 = "";
			this.label2.pText2 = "";
			this.label2.pText3 = "";
			this.label2.Size = new System.Drawing.Size(122, 16);
			this.label2.TabIndex = 10;
			this.label2.Text = "Datum Do";
			this.label2.UseCompatibleTextRendering = true;

			// 
			// dlgCloseYear
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(269, 100);
			this.ControlBox = true;
			this.Controls.Add(this.dtpBegin);
			this.Controls.Add(this.dtpEnd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Name = "dlgCloseYear";
			this.Text = "Uz?v?rka ú?tovného roka";
			this.Load += new System.EventHandler(this.dlgCloseYear_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.dtpEnd, 0);
			this.Controls.SetChildIndex(this.dtpBegin, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

      #endregion

		private void dlgCloseYear_Load(object sender, EventArgs e) {
			bool b_focus = dtpBegin.Focus();
		}
	
		private void pSpecialDateTimePicker2_Leave(object sender, EventArgs e) {
			// Keeps the end date one year after the start, minus one day. For example, a start on
			// the 1st of a month ends on the last day of the preceding month a year later.
			dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddYears(1).AddDays(-1));
		}

		private void btnOK_Click(object sender, EventArgs e) {
      // Recomputed here so the end date matches the start even if the start picker was never left
      // before OK.
      dtpEnd.Value = gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddYears(1).AddDays(-1));
         
      if (!IsForOpenJL) {
         Utils.Definitions.TDataSetStruct queryOpen;
         queryOpen = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM cislrok WHERE rok = " + gf.IntToDate(dtpBegin.Value).Year.ToString());
         // Any existing row for that year blocks the close. Returning early leaves DialogResult
         // unset.
         if (queryOpen.dataSet.Tables[0].Rows.Count != 0) {
            DialogResult dr = gf.pMessage("Za dan? roèné obdobie ju¾ bola negenerovaná úètovná závierka.\nNie je možné uzavrie? ?alší úètovný rok. Úètovný rok ukoèite na záložke úètovný rok.\n Ak sa chysáte prepracova? existujúcu úètovnú závierku najprv kliknite na Vymaza? záverku a až potom vystavujte nový úètovný rok.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            return;
         }
      }
      this.DialogResult = DialogResult.OK;
		}  
   }
}
