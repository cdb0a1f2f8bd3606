/*
 * Dialog that collects a description and a date. btnOK_Click accepts it only when both are filled;
 * otherwise it warns and moves focus to the missing field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Utils;
using DatabaseUtils;
using Repository;

namespace ima {
	public class dlgEqualizationEdit : dlgBase {

      #region Designer

		private pLabel pLabel1;
		private pLabel pLabel2;
		public pTextBox tbDesc;
		public pSpecialDateTimePicker dtpDate;
		private System.ComponentModel.IContainer components = null;

		public dlgEqualizationEdit() {
			InitializeComponent();
		}

		/// <summary>
		/// The description is checked before the date, so only the first missing field is reported.
		/// A date Value of -1 counts as not entered.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			if (tbDesc.Text.Length == 0) {
				DialogResult dr = gf.pMessage("Zadajte název vyrovnávky !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				bool b = tbDesc.Focus();
			} else if (dtpDate.Value == -1) {
				DialogResult dr = gf.pMessage("Zadajte dátum poøízení !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
				dtpDate.Focus();
			} else this.DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgEqualizationEdit));
			this.tbDesc = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 70);
			this.pPanel1.Size = new System.Drawing.Size(410, 36);
			this.pPanel1.TabIndex = 2;

			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(200, 1);
			this.pPanel3.TabIndex = 0;

			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "sl_add.gif");
			this.imlGridMenu.Images.SetKeyName(1, "sl_delrow.gif");
			this.imlGridMenu.Images.SetKeyName(2, "sl_export.gif");
			this.imlGridMenu.Images.SetKeyName(3, "sl_refresh.gif");
			this.imlGridMenu.Images.SetKeyName(4, "excel.ico");
			// 
			// tbDesc
			// 
			this.tbDesc.BackColor = System.Drawing.Color.White;
			this.tbDesc.DefaultValue = System.Double.NaN;
			this.tbDesc.Font = new System.Drawing.Font("Arial", 9F);
			this.tbDesc.Location = new System.Drawing.Point(12, 33);
			this.tbDesc.Name = "tbDesc";
			this.tbDesc.pColor = System.Drawing.Color.White;
			this.tbDesc.pFont = new System.Drawing.Font("Arial", 9F);
			this.tbDesc.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbDesc.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.tbDesc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbDesc.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.tbDesc.pText1 = "";
			this.tbDesc.pText2 = "";
			this.tbDesc.pText3 = "";
			this.tbDesc.pType = TEditType.etText;
			this.tbDesc.Size = new System.Drawing.Size(246, 22);
			this.tbDesc.TabIndex = 0;
			this.tbDesc.Value = "";
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(268, 13);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(128, 17);
			this.pLabel1.TabIndex = 7;
			this.pLabel1.Text = "Dátum";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 13);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(128, 17);
			this.pLabel2.TabIndex = 6;
			this.pLabel2.Text = "Výrovnávka :";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// dtpDate
			// 
			this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDate.Location = new System.Drawing.Point(268, 33);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(128, 22);
			this.dtpDate.TabIndex = 1;
			this.dtpDate.UseShortTimeFormat = false;
			this.dtpDate.Value = -1;
			// 
			// dlgEqualizationEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 106);
			this.ControlBox = true;
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.tbDesc);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.pLabel2);
			this.Name = "dlgEqualizationEdit";
			this.Text = "Nový výrovnávk";
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.tbDesc, 0);
			this.Controls.SetChildIndex(this.dtpDate, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

      #endregion
	}
}
