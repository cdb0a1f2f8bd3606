namespace ima
{
  using pComponents;

  public class dlgUploadToMixJL : Repository.dlgBase
  {
    public pComponents.pMultiColumnCombo cbxGLA;
    private pComponents.pLabel pLabel1;
    private pComponents.pLabel pLabel2;
    public pComponents.pMultiColumnCombo cbxFA;
    public pComponents.pSpecialDateTimePicker dtpBegin;
    public pComponents.pSpecialDateTimePicker dtpEnd;
    private pComponents.pLabel pLabel5;
    private pComponents.pLabel pLabel3;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public dlgUploadToMixJL()
		{
			InitializeComponent();
		}

    public void Setup()
	  {

      Functions.FillMultiColumnCombo(this.cbxFA, "OibAnalytics", "Kod_an", "Kod_an ¸ÑÃÏÀîÃêÏÃÏÖðÛÃà¨ÃÃÃ { } Id", true, false);
      Functions.FillMultiColumnCombo(this.cbxGLA, "Accounts", "Analytics", "Code { } Descr { } Id", true, false);

      this.cbxFA.SelectedIndex = 0;
      this.cbxGLA.SelectedIndex = 0;
	  }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.OK;

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUploadToMixJL));
        this.cbxGLA = new pComponents.pMultiColumnCombo();
        this.pLabel1 = new pComponents.pLabel();
        this.pLabel2 = new pComponents.pLabel();
        this.cbxFA = new pComponents.pMultiColumnCombo();
        this.dtpBegin = new pComponents.pSpecialDateTimePicker();
        this.dtpEnd = new pComponents.pSpecialDateTimePicker();
        this.pLabel5 = new pComponents.pLabel();
        this.pLabel3 = new pComponents.pLabel();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // pPanel1
        // 
        this.pPanel1.Location = new System.Drawing.Point(0, 202);
        this.pPanel1.Size = new System.Drawing.Size(317, 36);
        // 
        // btnOK
        // 
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // pPanel3
        // 
        this.pPanel3.Location = new System.Drawing.Point(117, 1);
        // 
        // imlGridMenu
        // 
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "PauseExecution.ico");
        this.imlGridMenu.Images.SetKeyName(1, "ApplyColumnWidths.ico");
        this.imlGridMenu.Images.SetKeyName(2, "SaveGrid.ico");
        this.imlGridMenu.Images.SetKeyName(3, "StopStartCont.gif");
        this.imlGridMenu.Images.SetKeyName(4, "StopStartStep.gif");
        // 
        // cbxGLA
        // 
        this.cbxGLA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.cbxGLA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbxGLA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxGLA.columnNames")));
        this.cbxGLA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cbxGLA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxGLA.FormattingEnabled = true;
        this.cbxGLA.Location = new System.Drawing.Point(14, 161);
        this.cbxGLA.Name = "cbxGLA";
        this.cbxGLA.Size = new System.Drawing.Size(287, 23);
        this.cbxGLA.TabIndex = 28;
        // 
        // pLabel1
        // 
        this.pLabel1.Int1 = 0;
        this.pLabel1.Location = new System.Drawing.Point(14, 143);
        this.pLabel1.Name = "pLabel1";
        this.pLabel1.pText1 = "";
        this.pLabel1.pText2 = "";
        this.pLabel1.pText3 = "";
        this.pLabel1.Size = new System.Drawing.Size(208, 15);
        this.pLabel1.TabIndex = 29;
        this.pLabel1.Text = "Analytics";
        this.pLabel1.UseCompatibleTextRendering = true;
        // 
        // pLabel2
        // 
        this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
        this.pLabel2.Int1 = 0;
        this.pLabel2.Location = new System.Drawing.Point(12, 79);
        this.pLabel2.Name = "pLabel2";
        this.pLabel2.pText1 = "";
        this.pLabel2.pText2 = "";
        this.pLabel2.pText3 = "";
        this.pLabel2.Size = new System.Drawing.Size(122, 17);
        this.pLabel2.TabIndex = 27;
        this.pLabel2.Text = "¹ÔÙÐ¿òÛÃÀîòçÒÙÃ";
        this.pLabel2.UseCompatibleTextRendering = true;
        // 
        // cbxFA
        // 
        this.cbxFA.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.cbxFA.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbxFA.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxFA.columnNames")));
        this.cbxFA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cbxFA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbxFA.FormattingEnabled = true;
        this.cbxFA.Location = new System.Drawing.Point(12, 102);
        this.cbxFA.Name = "cbxFA";
        this.cbxFA.Size = new System.Drawing.Size(287, 23);
        this.cbxFA.TabIndex = 26;
        // 
        // dtpBegin
        // 
        this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
        this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
        this.dtpBegin.Location = new System.Drawing.Point(14, 41);
        this.dtpBegin.Name = "dtpBegin";
        this.dtpBegin.Size = new System.Drawing.Size(115, 26);
        this.dtpBegin.TabIndex = 23;
        this.dtpBegin.UseShortTimeFormat = false;
        this.dtpBegin.Value = -1;
        // 
        // dtpEnd
        // 
        this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
        this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
        this.dtpEnd.Location = new System.Drawing.Point(140, 41);
        this.dtpEnd.Name = "dtpEnd";
        this.dtpEnd.Size = new System.Drawing.Size(115, 28);
        this.dtpEnd.TabIndex = 24;
        this.dtpEnd.UseShortTimeFormat = false;
        this.dtpEnd.Value = -1;
        // 
        // pLabel5
        // 
        this.pLabel5.ForeColor = System.Drawing.Color.DimGray;
        this.pLabel5.Int1 = 0;
        this.pLabel5.Location = new System.Drawing.Point(14, 18);
        this.pLabel5.Name = "pLabel5";
        this.pLabel5.pText1 = "";
        this.pLabel5.pText2 = "";
        this.pLabel5.pText3 = "";
        this.pLabel5.Size = new System.Drawing.Size(122, 17);
        this.pLabel5.TabIndex = 22;
        this.pLabel5.Text = "ÏÀÃ×ÁÐÀà¨ÃÓÐÔÌÖ";
        this.pLabel5.UseCompatibleTextRendering = true;
        // 
        // pLabel3
        // 
        this.pLabel3.ForeColor = System.Drawing.Color.DimGray;
        this.pLabel3.Int1 = 0;
        this.pLabel3.Location = new System.Drawing.Point(140, 18);
        this.pLabel3.Name = "pLabel3";
        this.pLabel3.pText1 = "";
        this.pLabel3.pText2 = "";
        this.pLabel3.pText3 = "";
        this.pLabel3.Size = new System.Drawing.Size(122, 17);
        this.pLabel3.TabIndex = 25;
        this.pLabel3.Text = "ÜÃÏÐÀÃÔÔÌÖ";
        this.pLabel3.UseCompatibleTextRendering = true;
        // 
        // dlgUploadToMixJL
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(317, 238);
        this.ControlBox = true;
        this.Controls.Add(this.cbxGLA);
        this.Controls.Add(this.pLabel1);
        this.Controls.Add(this.pLabel2);
        this.Controls.Add(this.cbxFA);
        this.Controls.Add(this.dtpBegin);
        this.Controls.Add(this.dtpEnd);
        this.Controls.Add(this.pLabel5);
        this.Controls.Add(this.pLabel3);
        this.Name = "dlgUploadToMixJL";
        this.Text = "îÒÛ¨Ð¿òÛÃÚßÔÃ";
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.pLabel3, 0);
        this.Controls.SetChildIndex(this.pLabel5, 0);
        this.Controls.SetChildIndex(this.dtpEnd, 0);
        this.Controls.SetChildIndex(this.dtpBegin, 0);
        this.Controls.SetChildIndex(this.cbxFA, 0);
        this.Controls.SetChildIndex(this.pLabel2, 0);
        this.Controls.SetChildIndex(this.pLabel1, 0);
        this.Controls.SetChildIndex(this.cbxGLA, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.ResumeLayout(false);

    }
		#endregion
	}
}
