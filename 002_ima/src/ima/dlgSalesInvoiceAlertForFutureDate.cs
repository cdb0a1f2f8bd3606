/*
 * Warning dialog with fixed text on a firebrick background that asks whether to go on. Its OK
 * button sets DialogResult.OK, which lets the caller tell a confirmation apart from closing the
 * dialog any other way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Repository;

using Utils.Definitions;
using DatabaseUtils;
using pComponents;


namespace ima
{
	public class dlgSalesInvoiceAlertForFutureDate : Repository.dlgBase
	{
		private pLabel lblMessage;
		private System.ComponentModel.IContainer components = null;

		public dlgSalesInvoiceAlertForFutureDate()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		private void btnOK_Click(object sender, System.EventArgs e)
		// OK Button Click
		{
			DialogResult = DialogResult.OK;			
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components!=null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesInvoiceAlertForFutureDate));
            this.lblMessage = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 65);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "green_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "refresh_16x16.png");
            this.imlGridMenu.Images.SetKeyName(2, "image_16x16.png");
            this.imlGridMenu.Images.SetKeyName(3, "copy_16x16.png");
            this.imlGridMenu.Images.SetKeyName(4, "cancel_16x16.png");
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Int1 = 0;
            this.lblMessage.Location = new System.Drawing.Point(12, 26);
            this.lblMessage.Name = "PRPTR_BirthDateLabel";
            this.lblMessage.pText1 = "";
            this.lblMessage.pText2 = "";
            this.lblMessage.pText3 = "";
            this.lblMessage.Size = new System.Drawing.Size(640, 21);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "A számla teljesítés dátuma egy jövőbeli üzleti évbe mutat. Folytatja?";
            this.lblMessage.UseCompatibleTextRendering = true;
            // 
            // dlgSalesInvoiceAlertForFutureDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Firebrick;
            this.ClientSize = new System.Drawing.Size(668, 101);
            this.ControlBox = true;
            this.Controls.Add(this.lblMessage);
            this.Name = "dlgSalesInvoiceAlertForFutureDate";
            this.Text = "Riasztás";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblMessage, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
