/*
 * Shows a read-only, full-row-select grid in a resizable dialog and adds the translated kind to
 * the title; Setup must run before the form loads, because the Load handler reads kind.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using Utils;

namespace ima
{
	public class dlgViewWorkNoAmounts: Repository.dlgBase
	{
		public pComponents.pDBGridViewSpecial grd;
		private pComponents.pPanel pPanel2;
		
		string kind = "";
		
		private System.ComponentModel.IContainer components=null;

		public dlgViewWorkNoAmounts()
		{
			InitializeComponent();			

			// Set after InitializeComponent, which assigns null to Language.
			grd.Language = pLanguageClass.lngMain;
		}

		/// <summary>
		/// Only stores the value; the title changes when Load fires.
		/// </summary>
		public void Setup(string kind)
		{
			this.kind = kind;
		}

		private void dlgViewWorkNoAmountsLoad(object sender, System.EventArgs e)
		{
			this.Text = this.Text + " - " + pLanguageClass.lngMain.TranslateOneValue(kind);
		}

		#region Win Form Designer stuff

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgViewWorkNoAmounts));
            System.Windows.Forms.DataGridViewCellStyle gridHeadStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.grd = new pComponents.pDBGridViewSpecial();
			this.pPanel2 = new pComponents.pPanel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
			this.pPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Image = ((System.Drawing.Image)(global::ima.Properties.Resources.check2));
			this.btnCancel.Text = "Storno";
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
			// grd
			// 
			this.grd.AllowUserToAddRows = false;
			this.grd.AllowUserToDeleteRows = false;
			this.grd.BackgroundColor = System.Drawing.Color.White;
			this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridHeadStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridHeadStyle.BackColor = System.Drawing.SystemColors.Control;
            gridHeadStyle.Font = new System.Drawing.Font("Tahoma", 9F);
            gridHeadStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            gridHeadStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridHeadStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridHeadStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = gridHeadStyle;
			this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridStyle.BackColor = System.Drawing.SystemColors.Window;
            gridStyle.Font = new System.Drawing.Font("Tahoma", 8F);
            gridStyle.ForeColor = System.Drawing.Color.DimGray;
            gridStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = gridStyle;
			this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd.GridSettings = grsWhiteWhite;
			this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
			this.grd.Language = null;
			this.grd.Location = new System.Drawing.Point(1, 1);
			this.grd.MenuImageList = null;
			this.grd.Name = "grd";
			this.grd.NoOrderFields = null;
			this.grd.OrderingColumnDiffColor = true;
			this.grd.ReadOnly = true;
			this.grd.RowHeadersWidth = 25;
			this.grd.RowTemplate.Height = 17;
			this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grd.ShowChecks = false;
			this.grd.ShowColProp = false;
			this.grd.Size = new System.Drawing.Size(642, 421);
			this.grd.TabIndex = 7;
			this.grd.WrapTitle = false;
			// 
			// pPanel2
			// 
			this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pPanel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel2.Controls.Add(this.grd);
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((System.Byte)(176)), ((System.Byte)(201)), ((System.Byte)(255)));
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(230)), ((System.Byte)(255)));
			this.pPanel2.Location = new System.Drawing.Point(12, 12);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.pPanel2.Size = new System.Drawing.Size(644, 423);
			this.pPanel2.TabIndex = 8;
			// 
			// dlgViewWorkNoAmounts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgViewWorkNoAmounts";
			this.SaveSettings = true;
			this.Text = "dlgViewWorkUserNoAmounts";
			this.Load += new System.EventHandler(this.dlgViewWorkNoAmountsLoad);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel2, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
			this.pPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
