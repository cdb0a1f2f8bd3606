/*
 * Builds a report of sales invoices with delivery letters, filtered by a date range and an
 * optional person type, and shows it in the inherited preview area. Setup fills the filter
 * controls; Load_Data calls a stored procedure and reformats its rows; btnCreate_Click binds that
 * data to a report template and shows or designs it. The Load event runs btnCreate_Click once, so
 * Setup should run before the form is shown, or the pickers still hold the designer value -1.
 */
namespace ima
{
  #region

  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using AxSCANNERLib;
  using DatabaseUtils;
  using FastReport;
  using Repository;
  using Utils;
  using Utils.Definitions;
  using pComponents;

  #endregion

  /// <summary>
  /// Summary description for dlgRepSalesInvoicesWithDeliveryLetters.
  /// </summary>
  public class dlgRepSalesInvoicesWithDeliveryLetters : dlgRepPreview
  {
    private pComponents.pComboBox cmbStatus;
    private pComponents.pLabel lab_Status;

    private pSpecialDateTimePicker edtDateFrom;
    private pSpecialDateTimePicker edtDateTo;
    private pLabel labDateTo;
    private pButton btnCreate;
    private IContainer components = null;

    public dlgRepSalesInvoicesWithDeliveryLetters() { InitializeComponent(); }

    /// <summary>
    /// Fills the person-type combo, selects its first entry, and sets both pickers to whole-year
    /// bounds of the server date's year.
    /// </summary>
    public void Setup()
    {
      Functions.FillCombo(cmbStatus, "access.getComboTableView(43006, 3138, 43027, true, false)", "idPersonType", "Name", true, false);
      cmbStatus.SelectedIndex = 0;

      // year*10000+101 gives the year followed by 0101, and year*10000+1231 gives the year
      // followed by 1231. edtDateTo holds the start value and edtDateFrom the end value.
      edtDateTo.Value = (GV.gv.ServerDate.date.Year * 10000) + 101;
      edtDateFrom.Value = (GV.gv.ServerDate.date.Year * 10000) + 1200 + 31;
    }

    private TDataSetStruct Load_Data()
    {
      string personLabel = "";
      // A selected value of zero or less adds no clause, so every person type is included.
      if (Functions.ComboSelValue(cmbStatus) > 0)
        personLabel = "and ct.idPersonType = " + Functions.ComboSelValue(cmbStatus);

      // edtDateTo goes first and edtDateFrom second. The extra clause is passed inside quotes as
      // the third argument.
      string strQuery = string.Format("call prepareData.getSalesInvoiceWithDeliveryLetters2(" + edtDateTo.Value.ToString() + ","
        + edtDateFrom.Value.ToString() + ",'{0}',{1})", personLabel, "false");

      TDataSetStruct ds2 = DBUtils.GetDataSet(strQuery);
      if (ds2.BasePackage.Result == 0)
      {
        foreach (DataRow dr in ds2.dataSet.Tables[0].Rows)
        {
          // Labels are translated on the client after the query.
          dr["Label"] = pLanguageClass.lngMain.TranslateOneValue(dr["Label"].ToString());

          // A null sum leaves its "For" column as returned. An empty DiscountValue blanks it.
          // Otherwise it becomes the grid-formatted sum, a space, then DiscountValue.
          if (dr["SumNetPrice"] != DBNull.Value)
          {
            if (dr["DiscountValue"].ToString() == "")
            {
              dr["SumNetPriceFor"] = "";
            }
            else
            {
              dr["SumNetPriceFor"] = Functions.MakeDoubleForGrid(
                Convert.ToDouble(dr["SumNetPrice"])) + " " + dr["DiscountValue"].ToString();
            }
          }
          if (dr["SumSellPrice"] != DBNull.Value)
          {
            if (dr["DiscountValue"].ToString() == "")
            {
              dr["SumSellPriceFor"] = "";
            }
            else
            {
              dr["SumSellPriceFor"] = Functions.MakeDoubleForGrid(
                Convert.ToDouble(dr["SumSellPrice"])) + " " + dr["DiscountValue"].ToString();
            }
          }

        }
        
      }
      else
      {
        // On failure the dataset is returned anyway, so the caller must check Result.
        FileUtils.WriteInLogIMA("SQL Error: " + ds2.BasePackage.LogMessage);
      }
      return ds2;
    }

    private void btnCreate_Click(object sender, EventArgs e)
    {
      // The loading dialog is disposed in finally, so it goes away on every exit path.
      var frmLoad = new dlgLoadDataMsg();
      try
      {
        frmLoad.Show();
        frmLoad.Refresh();

        TDataSetStruct ds2 = Load_Data();
        if (ds2.BasePackage.Result != 0)
        {
          FileUtils.WriteInLogIMA("SQL Error: " + ds2.BasePackage.LogMessage);
          DialogResult dialogResult = gf.pMessage("104461", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }

        var report1 = new Report();
        report1.Preview = reppreview;
        report1.Load(Functions.ReportPath() + "\\SalesInvoiceWithDeliveryLetters.frx");
        report1.RegisterData(ds2.dataSet, "table1");
        // The report's DateFrom parameter takes edtDateTo, matching the first procedure argument.
        report1.SetParameterValue("DateFrom", edtDateTo.Value);
        report1.SetParameterValue("Date", edtDateFrom.Value);
        report1.SetParameterValue("Status", Functions.ComboSelValueItem(cmbStatus));
        report1.SetParameterValue("ShowPrinted", chbShowPrintedAtFromRepository.Checked);

          // The loading dialog closes before the report window or designer opens.
          frmLoad.Close();

        // Equality means only Control alone opens the designer, and only after the password dialog
        // returns OK. Any other modifier state just shows the report.
        if (ModifierKeys == Keys.Control)
        {
          var frm = new dlgReportPassword();
          frm.ShowDialog();
          if (frm.DialogResult == DialogResult.OK)
          {
            bool bo = report1.Design();
          }
        }
        else
        {
          report1.Show();
        }
      }
      finally
      {
        frmLoad.Dispose();
      }
    }

    private void dlgRepSalesInvoicesWithDeliveryLetters_Load(object sender, EventArgs e)
    {
      btnCreate_Click(null, null);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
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
      ComponentResourceManager resources = new ComponentResourceManager(typeof (dlgRepSalesInvoicesWithDeliveryLetters));
      this.cmbStatus = new pComponents.pComboBox();
      this.lab_Status = new pComponents.pLabel();
      this.edtDateFrom = new pComponents.pSpecialDateTimePicker();
      this.edtDateTo = new pComponents.pSpecialDateTimePicker();
      this.labDateTo = new pComponents.pLabel();
      this.btnCreate = new pComponents.pButton();
      this.pnlLeftMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
      this.pnlRepPrevMain.SuspendLayout();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // reppreview
      // 
      this.reppreview.Location = new System.Drawing.Point(313, 0);
      this.reppreview.Size = new System.Drawing.Size(526, 498);
      // 
      // pnlLeftMenu
      // 
      this.pnlLeftMenu.Controls.Add(this.cmbStatus);
      this.pnlLeftMenu.Controls.Add(this.lab_Status);
      this.pnlLeftMenu.Controls.Add(this.edtDateFrom);
      this.pnlLeftMenu.Controls.Add(this.edtDateTo);
      this.pnlLeftMenu.Controls.Add(this.labDateTo);
      this.pnlLeftMenu.Controls.Add(this.btnCreate);
      this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.btnCreate, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.labDateTo, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.edtDateTo, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.edtDateFrom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.lab_Status, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cmbStatus, 0);
      // 
      // imgRepPrevBottom
      // 
      this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270);
      // 
      // pnlRepPrevMain
      // 
      this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);
      // 
      // as1
      // 
      this.as1.Location = new System.Drawing.Point(839, 0);
      this.as1.Size = new System.Drawing.Size(23, 498);
      // 
      // btnEmail
      // 
      this.btnEmail.Location = new System.Drawing.Point(66, 6);
      // 
      // chbShowPrintedAtFromRepository
      // 
      this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 119);
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 498);
      this.pPanel1.Size = new System.Drawing.Size(862, 36);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(236, 1);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "set_as_full_price_od_28_32.png");
      this.imlGridMenu.Images.SetKeyName(1, "set_as_discounted_price_od_28_32.png");
      this.imlGridMenu.Images.SetKeyName(2, "add_to_price_list_od_28_32.png");
      this.imlGridMenu.Images.SetKeyName(3, "undo_od_28_32.png");
      this.imlGridMenu.Images.SetKeyName(4, "pdf_xml_add.png");
      // 
      // cmbStatus
      // 
      this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStatus.FormattingEnabled = true;
      this.cmbStatus.Location = new System.Drawing.Point(11, 77);
      this.cmbStatus.Name = "cmbStatus";
      this.cmbStatus.SearchValueResetInterval = 2000D;
      this.cmbStatus.Size = new System.Drawing.Size(287, 22);
      this.cmbStatus.TabIndex = 33;
      this.cmbStatus.TranslateIt = false;
      // 
      // lab_Status
      // 
      this.lab_Status.AutoSize = true;
      this.lab_Status.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.lab_Status.Int1 = 0;
      this.lab_Status.Location = new System.Drawing.Point(11, 60);
      this.lab_Status.Name = "lab_Status";
      this.lab_Status.pText1 = "";
      this.lab_Status.pText2 = "";
      this.lab_Status.pText3 = "";
      this.lab_Status.Size = new System.Drawing.Size(44, 19);
      this.lab_Status.TabIndex = 35;
      this.lab_Status.Text = "Status";
      this.lab_Status.UseCompatibleTextRendering = true;
      // 
      // edtDateFrom
      // 
      this.edtDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
      this.edtDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.edtDateFrom.Location = new System.Drawing.Point(158, 29);
      this.edtDateFrom.Name = "edtDateFrom";
      this.edtDateFrom.Size = new System.Drawing.Size(140, 25);
      this.edtDateFrom.TabIndex = 32;
      this.edtDateFrom.UseShortTimeFormat = false;
      this.edtDateFrom.Value = -1;
      // 
      // edtDateTo
      // 
      this.edtDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
      this.edtDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.edtDateTo.Location = new System.Drawing.Point(12, 29);
      this.edtDateTo.Name = "edtDateTo";
      this.edtDateTo.Size = new System.Drawing.Size(140, 25);
      this.edtDateTo.TabIndex = 30;
      this.edtDateTo.UseShortTimeFormat = false;
      this.edtDateTo.Value = -1;
      // 
      // labDateTo
      // 
      this.labDateTo.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.labDateTo.Int1 = 0;
      this.labDateTo.Location = new System.Drawing.Point(12, 9);
      this.labDateTo.Name = "labDateTo";
      this.labDateTo.pText1 = "";
      this.labDateTo.pText2 = "";
      this.labDateTo.pText3 = "";
      this.labDateTo.Size = new System.Drawing.Size(286, 17);
      this.labDateTo.TabIndex = 34;
      this.labDateTo.Text = "Date To:";
      this.labDateTo.UseCompatibleTextRendering = true;
      // 
      // btnCreate
      // 
      this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCreate.Location = new System.Drawing.Point(196, 167);
      this.btnCreate.Name = "btnCreate";
      this.btnCreate.Size = new System.Drawing.Size(103, 27);
      this.btnCreate.TabIndex = 31;
      this.btnCreate.Text = "Create";
      this.btnCreate.UseVisualStyleBackColor = true;
      this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
      // 
      // dlgRepSalesInvoicesWithDeliveryLetters
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(862, 534);
      this.Name = "dlgRepSalesInvoicesWithDeliveryLetters";
      this.Text = "Sales invoices with delivery letters";
      this.Load += new System.EventHandler(this.dlgRepSalesInvoicesWithDeliveryLetters_Load);
      this.pnlLeftMenu.ResumeLayout(false);
      this.pnlLeftMenu.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
      this.pnlRepPrevMain.ResumeLayout(false);
      this.pnlRepPrevMain.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
