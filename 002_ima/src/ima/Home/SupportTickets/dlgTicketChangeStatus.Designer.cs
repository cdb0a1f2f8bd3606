namespace ima.Home.SupportTickets
{
	partial class dlgTicketChangeStatus
	{
		private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTicketChangeStatus));
            this.pLabel1 = new pComponents.pLabel();
            this.cbxStatus = new pComponents.pComboBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 109);
            this.pPanel1.Size = new System.Drawing.Size(295, 36);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(95, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Search.png");
            this.imlGridMenu.Images.SetKeyName(1, "Insert_2.png");
            this.imlGridMenu.Images.SetKeyName(2, "Delete_2.png");
            this.imlGridMenu.Images.SetKeyName(3, "Edit_2.png");
            this.imlGridMenu.Images.SetKeyName(4, "Empty.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(272, 33);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Change the status of this Ticket.";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbxStatus
            // 
            this.cbxStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStatus.FormattingEnabled = true;
            this.cbxStatus.Location = new System.Drawing.Point(12, 76);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.SearchValueResetInterval = 2000D;
            this.cbxStatus.Size = new System.Drawing.Size(272, 23);
            this.cbxStatus.TabIndex = 0;
            this.cbxStatus.TranslateIt = false;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 56);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(134, 17);
            this.pLabel2.TabIndex = 118;
            this.pLabel2.Text = "New Status";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgTicketChangeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 145);
            this.ControlBox = true;
            this.Controls.Add(this.cbxStatus);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgTicketChangeStatus";
            this.Text = "Ticket Check";
            this.Load += new System.EventHandler(this.dlgTicketChangeStatus_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.cbxStatus, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private pComponents.pLabel pLabel1;
        public pComponents.pComboBox cbxStatus;
        private pComponents.pLabel pLabel2;
	}
}
