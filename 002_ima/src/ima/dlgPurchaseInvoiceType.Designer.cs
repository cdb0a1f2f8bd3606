namespace ima
{
    public class dlgPurchaseInvoiceType : Repository.dlgBase
    {

		public pComponents.pRadioButton rbPurchaseInvoice;
		public pComponents.pRadioButton rbPurchaseInvoiceStock;
		public pComponents.pRadioButton rbPurchaseInvoiceDLL;

		private System.ComponentModel.IContainer components = null;

		public dlgPurchaseInvoiceType()
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvoiceType));
			this.rbPurchaseInvoice = new pComponents.pRadioButton();
			this.rbPurchaseInvoiceStock = new pComponents.pRadioButton();
			this.rbPurchaseInvoiceDLL = new pComponents.pRadioButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 119);
			this.pPanel1.Size = new System.Drawing.Size(442, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(242, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "refresh_16.png");
			this.imlGridMenu.Images.SetKeyName(1, "edit_16.png");
			this.imlGridMenu.Images.SetKeyName(2, "print_16.png");
			this.imlGridMenu.Images.SetKeyName(3, "filter16.png");
			this.imlGridMenu.Images.SetKeyName(4, "filtering16.png");
			// 
			// rbPurchaseInvoice
			// 
			this.rbPurchaseInvoice.Checked = true;
			this.rbPurchaseInvoice.Location = new System.Drawing.Point(21, 20);
			this.rbPurchaseInvoice.Name = "rbPurchaseInvoice";
			this.rbPurchaseInvoice.Size = new System.Drawing.Size(269, 24);
			this.rbPurchaseInvoice.TabIndex = 1;
			this.rbPurchaseInvoice.TabStop = true;
			this.rbPurchaseInvoice.Text = "OFQ - Purchase invoice";
			this.rbPurchaseInvoice.UseVisualStyleBackColor = true;
			// 
			// rbPurchaseInvoiceStock
			// 
			this.rbPurchaseInvoiceStock.Location = new System.Drawing.Point(21, 50);
			this.rbPurchaseInvoiceStock.Name = "rbPurchaseInvoiceStock";
			this.rbPurchaseInvoiceStock.Size = new System.Drawing.Size(269, 24);
			this.rbPurchaseInvoiceStock.TabIndex = 2;
			this.rbPurchaseInvoiceStock.Text = "Purchase invoice in stock file form";
			this.rbPurchaseInvoiceStock.UseVisualStyleBackColor = true;
			// 
			// rbPurchaseInvoiceDLL
			// 
			this.rbPurchaseInvoiceDLL.Location = new System.Drawing.Point(21, 80);
			this.rbPurchaseInvoiceDLL.Name = "rbPurchaseInvoiceDLL";
			this.rbPurchaseInvoiceDLL.Size = new System.Drawing.Size(269, 24);
			this.rbPurchaseInvoiceDLL.TabIndex = 3;
			this.rbPurchaseInvoiceDLL.Text = "Purchase invoice from utility file";
			this.rbPurchaseInvoiceDLL.UseVisualStyleBackColor = true;
			// 
			// dlgPurchaseInvoiceType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 155);
			this.ControlBox = true;
			this.Controls.Add(this.rbPurchaseInvoiceDLL);
			this.Controls.Add(this.rbPurchaseInvoiceStock);
			this.Controls.Add(this.rbPurchaseInvoice);
			this.Name = "dlgPurchaseInvoiceType";
			this.Text = "Select an option";
			this.Controls.SetChildIndex(this.rbPurchaseInvoice, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.rbPurchaseInvoiceStock, 0);
			this.Controls.SetChildIndex(this.rbPurchaseInvoiceDLL, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
