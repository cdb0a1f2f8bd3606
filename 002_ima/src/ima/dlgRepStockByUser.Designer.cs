namespace ima
{
  partial class dlgRepStockByUser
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

    private void InitializeComponent()
    {
      this.btnPreview = new pComponents.pButton();
      this.lblUser = new pComponents.pLabel();
      this.cbxUsers = new pComponents.pComboBox();
      this.ucUserStockFilter1 = new ucRepStockFilter();
      this.pPanel2 = new pComponents.pPanel();
      this.pnlLeftMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
      this.pnlRepPrevMain.SuspendLayout();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // reppreview
      // 
      this.reppreview.Location = new System.Drawing.Point(313, 0);
      this.reppreview.Size = new System.Drawing.Size(542, 592);
      // 
      // pnlLeftMenu
      // 
      this.pnlLeftMenu.Controls.Add(this.pPanel2);
      this.pnlLeftMenu.Controls.Add(this.ucUserStockFilter1);
      this.pnlLeftMenu.Controls.Add(this.btnPreview);
      this.pnlLeftMenu.ForeColor = System.Drawing.Color.Gainsboro;
      this.pnlLeftMenu.Size = new System.Drawing.Size(305, 592);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.ucUserStockFilter1, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
      // 
      // imgRepPrevBottom
      // 
      this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 364);
      // 
      // pnlRepPrevMain
      // 
      this.pnlRepPrevMain.Size = new System.Drawing.Size(878, 592);
      // 
      // as1
      // 
      this.as1.Location = new System.Drawing.Point(855, 0);
      this.as1.Size = new System.Drawing.Size(23, 592);
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 592);
      this.pPanel1.Size = new System.Drawing.Size(878, 36);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(252, 1);
      // 
      // btnPreview
      // 
      this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnPreview.ForeColor = System.Drawing.Color.DimGray;
      this.btnPreview.Location = new System.Drawing.Point(199, 388);
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.Size = new System.Drawing.Size(100, 27);
      this.btnPreview.TabIndex = 2;
      this.btnPreview.Text = "Vista previa";
      this.btnPreview.UseVisualStyleBackColor = true;
      this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
      // 
      // lblUser
      // 
      this.lblUser.ForeColor = System.Drawing.Color.Gainsboro;
      this.lblUser.Int1 = 0;
      this.lblUser.Location = new System.Drawing.Point(9, 5);
      this.lblUser.Name = "lblUser";
      this.lblUser.pText1 = "";
      this.lblUser.pText2 = "";
      this.lblUser.pText3 = "";
      this.lblUser.Size = new System.Drawing.Size(230, 15);
      this.lblUser.TabIndex = 108;
      this.lblUser.Text = "Usuario";
      this.lblUser.UseCompatibleTextRendering = true;
      // 
      // cbxUsers
      // 
      this.cbxUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxUsers.FormattingEnabled = true;
      this.cbxUsers.Location = new System.Drawing.Point(9, 23);
      this.cbxUsers.Name = "cbxUsers";
      this.cbxUsers.SearchValueResetInterval = 2000D;
      this.cbxUsers.Size = new System.Drawing.Size(289, 22);
      this.cbxUsers.TabIndex = 1;
      this.cbxUsers.TranslateIt = false;
      // 
      // ucUserStockFilter1
      // 
      this.ucUserStockFilter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
      this.ucUserStockFilter1.Dock = System.Windows.Forms.DockStyle.Top;
      this.ucUserStockFilter1.ForeColor = System.Drawing.Color.Gainsboro;
      this.ucUserStockFilter1.Location = new System.Drawing.Point(0, 0);
      this.ucUserStockFilter1.MinimumSize = new System.Drawing.Size(212, 301);
      this.ucUserStockFilter1.Name = "ucUserStockFilter1";
      this.ucUserStockFilter1.Size = new System.Drawing.Size(305, 329);
      this.ucUserStockFilter1.TabIndex = 0;
      this.ucUserStockFilter1.pFilterChanged += new ucRepStockFilter.FilterChanged(this.ucRepStockFilter1_pFilterChanged);
      // 
      // pPanel2
      // 
      this.pPanel2.Controls.Add(this.lblUser);
      this.pPanel2.Controls.Add(this.cbxUsers);
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(0, 329);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(305, 53);
      this.pPanel2.TabIndex = 109;
      // 
      // dlgRepStockByUser
      // 
      this.AcceptButton = null;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(878, 628);
      this.Name = "dlgRepStockByUser";
      this.Text = "Stock por usuario";
      this.Load += new System.EventHandler(this.cbxWarehouse_SelectedIndexChanged);
      this.pnlLeftMenu.ResumeLayout(false);
      this.pnlLeftMenu.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
      this.pnlRepPrevMain.ResumeLayout(false);
      this.pnlRepPrevMain.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private pComponents.pButton btnPreview;
    private pComponents.pLabel lblUser;
    private pComponents.pComboBox cbxUsers;
    private ucRepStockFilter ucUserStockFilter1;
    private pComponents.pPanel pPanel2;
  }
}
