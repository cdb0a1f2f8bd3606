/*
 * Lets the user choose what to do with materials: transfer them, put them out to a partner, or
 * leave them not confirmed yet. On load the partner combo is filled, and it stays disabled until
 * the "Put Out" option is checked. The choice and partner are read from public fields rather than
 * returned.
 */
using System;
using System.Windows.Forms;
using pComponents;
using ima;

namespace ima
{
	public class dlgDlhFromStockOptions : Repository.dlgBase
	{
		private pLabel pLabel3;
		/// <summary>
		/// Public so a caller can read the chosen partner; its SelectedIndex is reset to -1
		/// whenever an option other than "Put Out" becomes checked.
		/// </summary>
		public pMultiColumnCombo cbxPartner;
		public pLabel pLabel1;
		/// <summary>
		/// The three options are direct children of the form, so they form one radio group and
		/// checking one unchecks the others.
		/// </summary>
		public pRadioButton rbTransfer;
		public pRadioButton rbOut;
		public pRadioButton rbDeliveryLetterOutMaterial;
		private System.ComponentModel.IContainer components = null;

		public dlgDlhFromStockOptions()
		{
			InitializeComponent();
		}
		//---------------------------------------------------------------------------
		private void dlgDlhFromStockOptions_Load(object sender, EventArgs e)
		{
			// This fills the list on Load, before any option can be picked, so the list is already
			// populated when rbOut enables the combo.
			Functions.FillMultiColumnCombo(cbxPartner, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.GetPartnerListWithNumber(false, true, true).dataSet, false, true);
		}
		//---------------------------------------------------------------------------
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Callers read the radio buttons and cbxPartner themselves after OK.
			this.DialogResult = DialogResult.OK;
		}
		//---------------------------------------------------------------------------
		private void rb_CheckedChanged(object sender, EventArgs e)
		{							
			// The partner list is usable only for an issue; the unconfirmed option has no handler,
			// so this stays correct only because checking it unchecks rbOut, whose event fires.
			cbxPartner.Enabled = rbOut.Checked;
			// Clearing for any option other than an issue keeps a partner picked for an issue from
			// being read back when it no longer applies.
			if (!rbOut.Checked)
				cbxPartner.SelectedIndex = -1;
		}
		//---------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// This runs after the local container is released, so the base dialog then disposes
			// its own controls.
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		///<summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDlhFromStockOptions));
			this.pLabel1 = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pMultiColumnCombo();
			this.pLabel3 = new pComponents.pLabel();
			this.rbTransfer = new pComponents.pRadioButton();
			this.rbOut = new pComponents.pRadioButton();
			this.rbDeliveryLetterOutMaterial = new pComponents.pRadioButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 187);
			this.pPanel1.Size = new System.Drawing.Size(512, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(312, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "PrintCurr.png");
			this.imlGridMenu.Images.SetKeyName(1, "SortListIcHS.png");
			this.imlGridMenu.Images.SetKeyName(2, "FilterIcHS.png");
			this.imlGridMenu.Images.SetKeyName(3, "MyFilterIcHS.png");
			this.imlGridMenu.Images.SetKeyName(4, "deflt.png");
			// 
			// pLabel1
			// 
			this.pLabel1.ForeColor = System.Drawing.Color.DimGray;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(14, 9);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(489, 16);
			this.pLabel1.TabIndex = 0;
			this.pLabel1.Text = "Choose what would you like to do with these materials:";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// cbxPartner
			// 
			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxPartner.columnNames")));
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.Enabled = false;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(14, 112);
			this.cbxPartner.Name = "cbxPartner";
			this.cbxPartner.Size = new System.Drawing.Size(325, 23);
			this.cbxPartner.TabIndex = 14;
			// 
			// pLabel3
			// 
			this.pLabel3.Int1 = 0;
			this.pLabel3.Location = new System.Drawing.Point(15, 95);
			this.pLabel3.Name = "pLabel3";
			this.pLabel3.pText1 = "";
			this.pLabel3.pText2 = "";
			this.pLabel3.pText3 = "";
			this.pLabel3.Size = new System.Drawing.Size(150, 15);
			this.pLabel3.TabIndex = 15;
			this.pLabel3.Text = "Who sent here to us:";
			this.pLabel3.UseCompatibleTextRendering = true;
			// 
			// rbTransfer
			// 
			this.rbTransfer.Location = new System.Drawing.Point(15, 38);
			this.rbTransfer.Name = "rbTransfer";
			this.rbTransfer.Size = new System.Drawing.Size(104, 24);
			this.rbTransfer.TabIndex = 16;
			this.rbTransfer.TabStop = true;
			this.rbTransfer.Text = "Transfer";
			this.rbTransfer.UseVisualStyleBackColor = true;
			this.rbTransfer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbOut
			// 
			this.rbOut.Location = new System.Drawing.Point(15, 68);
			this.rbOut.Name = "rbOut";
			this.rbOut.Size = new System.Drawing.Size(104, 24);
			this.rbOut.TabIndex = 17;
			this.rbOut.TabStop = true;
			this.rbOut.Text = "Put Out";
			this.rbOut.UseVisualStyleBackColor = true;
			this.rbOut.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
			// 
			// rbDeliveryLetterOutMaterial
			// 
			this.rbDeliveryLetterOutMaterial.Location = new System.Drawing.Point(15, 151);
			this.rbDeliveryLetterOutMaterial.Name = "rbDeliveryLetterOutMaterial";
			this.rbDeliveryLetterOutMaterial.Size = new System.Drawing.Size(387, 24);
			this.rbDeliveryLetterOutMaterial.TabIndex = 18;
			this.rbDeliveryLetterOutMaterial.TabStop = true;
			this.rbDeliveryLetterOutMaterial.Text = "Not confirmed yet";
			this.rbDeliveryLetterOutMaterial.UseVisualStyleBackColor = true;
			// 
			// dlgDlhFromStockOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(512, 223);
			this.ControlBox = true;
			this.Controls.Add(this.rbDeliveryLetterOutMaterial);
			this.Controls.Add(this.rbOut);
			this.Controls.Add(this.rbTransfer);
			this.Controls.Add(this.cbxPartner);
			this.Controls.Add(this.pLabel3);
			this.Controls.Add(this.pLabel1);
			this.Name = "dlgDlhFromStockOptions";
			this.Text = "Receiving materials";
			this.Load += new System.EventHandler(this.dlgDlhFromStockOptions_Load);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pLabel3, 0);
			this.Controls.SetChildIndex(this.cbxPartner, 0);
			this.Controls.SetChildIndex(this.rbTransfer, 0);
			this.Controls.SetChildIndex(this.rbOut, 0);
			this.Controls.SetChildIndex(this.rbDeliveryLetterOutMaterial, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
