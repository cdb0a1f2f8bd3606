namespace ima
{
  partial class dlgSelectItem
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
      this.pPanel2 = new pComponents.pPanel();
      this.ucItems1 = new ucItems();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 639);
      this.pPanel1.Size = new System.Drawing.Size(1046, 36);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.bSelect_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(846, 1);
      // 
      // pPanel2
      // 
      this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pPanel2.Controls.Add(this.ucItems1);
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(0, 0);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(1046, 639);
      this.pPanel2.TabIndex = 1;
      // 
      // ucItems1
      // 
      this.ucItems1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ucItems1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucItems1.Location = new System.Drawing.Point(0, 0);
      this.ucItems1.Name = "ucItems1";
      this.ucItems1.Size = new System.Drawing.Size(1046, 639);
      this.ucItems1.TabIndex = 0;
      // 
      // dlgSelectItem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1046, 675);
      this.ControlBox = true;
      this.Controls.Add(this.pPanel2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgSelectItem";
      this.SaveSettings = true;
      this.Text = "Seleccionar artículo";
      this.Load += new System.EventHandler(this.dlgSelectItem_Load);
      this.Controls.SetChildIndex(this.pPanel2, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private pComponents.pPanel pPanel2;
    public ucItems ucItems1;
  }
}
