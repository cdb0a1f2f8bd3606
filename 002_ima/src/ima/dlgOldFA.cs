/*
 * Modal dialog that asks for a start date and two non-negative amounts, and sets DialogResult.OK
 * only after btnOK_Click accepts all three values. The values stay readable afterwards through the
 * public fields dtp, tbAcc and tbTax. Load puts focus on the date picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Repository;
using pComponents;

namespace ima
{
	public class dlgOldFA : dlgBase
	{
		private pLabel lblDate;
		private pCollapsePanel cpTax;
		public pTextBox tbTax;
		private pLabel lblTax;
		private pCollapsePanel cpAcc;
		private pLabel lblAcc;
		public pTextBox tbAcc;
        public pSpecialDateTimePicker dtp;

		/// <summary>
		/// Lower bound for the entered date. With the default of -1, any date that has been set
		/// passes the order check.
		/// </summary>
		public int PurchaseDate = -1;

		private System.ComponentModel.IContainer components = null;

		//-------------------------------------------------------------------------------
		public dlgOldFA()
		{
			InitializeComponent();
		}
		//-------------------------------------------------------------------------------
		private void btnOK_Click( object sender, EventArgs e )
		{
			// -1 is the picker's empty value, set in InitializeComponent. Each failed check warns,
			// focuses the offending field and returns with DialogResult unchanged.
			if( dtp.Value == -1 )
			{
				gf.pMessage( StringTable.Get(174026),/*Je nutné zadat datum zastaralosti*/
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
				dtp.Focus();
				return;
			}
			// Plain integer comparison, so a date equal to PurchaseDate is accepted.
			if( dtp.Value < PurchaseDate )
			{
				gf.pMessage( StringTable.Get(978907),
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
				dtp.Focus();
				return;
			}
			if( tbAcc.Text == "" )
			{
				gf.pMessage(StringTable.Get(257284) /*Je nutné zadat počiteční zůstatek účetní hodnoty majetku*/,
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
				tbAcc.Focus();
				return;
			}
			if( tbTax.Text == "" )
			{
				gf.pMessage( StringTable.Get(257284),
					MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );
				tbTax.Focus();
				return;
			}
			// Reached only after all four checks pass. In WinForms, setting this closes a modal
			// form.
			DialogResult = DialogResult.OK;
		}

		//-------------------------------------------------------------------------------
		private void dlgOldFA_Load(object sender,EventArgs e)
		{
			dtp.Focus();
		}

		//-------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		//-------------------------------------------------------------------------------
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgOldFA));
            this.dtp = new pSpecialDateTimePicker();
            this.lblDate = new pLabel();
            this.cpTax = new pCollapsePanel();
            this.tbTax = new pTextBox();
            this.lblTax = new pLabel();
            this.cpAcc = new pCollapsePanel();
            this.lblAcc = new pLabel();
            this.tbAcc = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.cpTax.SuspendLayout();
            this.cpAcc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 164);
            this.pPanel1.Size = new System.Drawing.Size(361, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(161, 1);
            this.pPanel3.TabIndex = 0;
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
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 37);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(123, 22);
            this.dtp.TabIndex = 0;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // lblDate
            // 
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(11, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(242, 16);
            this.lblDate.TabIndex = 119;
            this.lblDate.Text = "počáteční datum zastaralosti tohoto majetku";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // cpTax
            // 
            this.cpTax.CanCollapse = false;
            this.cpTax.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpTax.ColorInnerLine = System.Drawing.Color.MistyRose;
            this.cpTax.ColorOuterLine = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTax.Controls.Add(this.tbTax);
            this.cpTax.Controls.Add(this.lblTax);
            this.cpTax.FullHeight = 100;
            this.cpTax.FullWidth = 200;
            this.cpTax.Int1 = 0;
            this.cpTax.Int2 = 0;
            this.cpTax.Int3 = 0;
            this.cpTax.Int4 = 0;
            this.cpTax.Location = new System.Drawing.Point(183, 70);
            this.cpTax.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpTax.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpTax.Name = "cpTax";
            this.cpTax.SepparatorLineColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.cpTax.Size = new System.Drawing.Size(166, 85);
            this.cpTax.Str1 = null;
            this.cpTax.Str2 = null;
            this.cpTax.Str3 = null;
            this.cpTax.Str4 = null;
            this.cpTax.TabIndex = 2;
            this.cpTax.Title = "Daň";
            this.cpTax.TitleAntiAlias = false;
            this.cpTax.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpTax.TitleFontColor = System.Drawing.Color.Firebrick;
            this.cpTax.TitleGradientEndColor = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTax.TitleGradientStartColor = System.Drawing.Color.MistyRose;
            // 
            // tbTax
            // 
            this.tbTax.BackColor = System.Drawing.Color.White;
            this.tbTax.DefaultValue = double.NaN;
            this.tbTax.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbTax.Location = new System.Drawing.Point(16, 52);
            this.tbTax.MaxLength = 100;
            this.tbTax.Name = "tbTax";
            this.tbTax.pAllowNegative = false;
            this.tbTax.pColor = System.Drawing.Color.White;
            this.tbTax.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTax.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTax.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbTax.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTax.pText1 = "";
            this.tbTax.pText2 = "";
            this.tbTax.pText3 = "";
            this.tbTax.pType = TEditType.etFloat;
            this.tbTax.Size = new System.Drawing.Size(136, 22);
            this.tbTax.TabIndex = 0;
            this.tbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax.Value = null;
            // 
            // lblTax
            // 
            this.lblTax.Int1 = 0;
            this.lblTax.Location = new System.Drawing.Point(16, 33);
            this.lblTax.Name = "lblTax";
            this.lblTax.pText1 = "";
            this.lblTax.pText2 = "";
            this.lblTax.pText3 = "";
            this.lblTax.Size = new System.Drawing.Size(136, 16);
            this.lblTax.TabIndex = 96;
            this.lblTax.Text = "Cena";
            this.lblTax.UseCompatibleTextRendering = true;
            // 
            // cpAcc
            // 
            this.cpAcc.CanCollapse = false;
            this.cpAcc.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpAcc.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpAcc.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpAcc.Controls.Add(this.lblAcc);
            this.cpAcc.Controls.Add(this.tbAcc);
            this.cpAcc.FullHeight = 100;
            this.cpAcc.FullWidth = 200;
            this.cpAcc.Int1 = 0;
            this.cpAcc.Int2 = 0;
            this.cpAcc.Int3 = 0;
            this.cpAcc.Int4 = 0;
            this.cpAcc.Location = new System.Drawing.Point(11, 70);
            this.cpAcc.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpAcc.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpAcc.Name = "cpAcc";
            this.cpAcc.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpAcc.Size = new System.Drawing.Size(166, 85);
            this.cpAcc.Str1 = null;
            this.cpAcc.Str2 = null;
            this.cpAcc.Str3 = null;
            this.cpAcc.Str4 = null;
            this.cpAcc.TabIndex = 1;
            this.cpAcc.Title = "Účetní hodnota";
            this.cpAcc.TitleAntiAlias = false;
            this.cpAcc.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpAcc.TitleFontColor = System.Drawing.Color.Gray;
            this.cpAcc.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpAcc.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // lblAcc
            // 
            this.lblAcc.Int1 = 0;
            this.lblAcc.Location = new System.Drawing.Point(14, 33);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.pText1 = "";
            this.lblAcc.pText2 = "";
            this.lblAcc.pText3 = "";
            this.lblAcc.Size = new System.Drawing.Size(136, 16);
            this.lblAcc.TabIndex = 98;
            this.lblAcc.Text = "Cena";
            this.lblAcc.UseCompatibleTextRendering = true;
            // 
            // tbAcc
            // 
            this.tbAcc.BackColor = System.Drawing.Color.White;
            this.tbAcc.DefaultValue = double.NaN;
            this.tbAcc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbAcc.Location = new System.Drawing.Point(14, 52);
            this.tbAcc.MaxLength = 100;
            this.tbAcc.Name = "tbAcc";
            this.tbAcc.pAllowNegative = false;
            this.tbAcc.pColor = System.Drawing.Color.White;
            this.tbAcc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAcc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAcc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAcc.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAcc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbAcc.pText1 = "";
            this.tbAcc.pText2 = "";
            this.tbAcc.pText3 = "";
            this.tbAcc.pType = TEditType.etFloat;
            this.tbAcc.Size = new System.Drawing.Size(136, 22);
            this.tbAcc.TabIndex = 0;
            this.tbAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAcc.Value = null;
            // 
            // dlgOldFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 200);
            this.ControlBox = true;
            this.Controls.Add(this.cpTax);
            this.Controls.Add(this.cpAcc);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.lblDate);
            this.Name = "dlgOldFA";
            this.Text = "Původní majetek - přidání";
            this.Load += new System.EventHandler(this.dlgOldFA_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.cpAcc, 0);
            this.Controls.SetChildIndex(this.cpTax, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.cpTax.ResumeLayout(false);
            this.cpTax.PerformLayout();
            this.cpAcc.ResumeLayout(false);
            this.cpAcc.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
