/*
 * A report-preview dialog that lists insured vehicles in a grid, then builds a FastReport report
 * of the order rows linked to the vehicles the user has selected. On form load, and whenever the
 * cancelled-included box changes, LoadVehicles refills the grid and selects every row. Apply calls
 * GetDataSet, which reads the grid selection through GetSelectedVehicles and the invoice
 * checkboxes into a SQL query. The result is then either previewed or opened in the designer.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DatabaseUtils;
using Utils;
using TDataSetStruct = Utils.Definitions.TDataSetStruct;
using pComponents;

namespace ima
{
  public class dlgRepVehInsuranceCost : Repository.dlgRepPreview
  {
    private pComponents.pButton btnApply;
    private pComponents.pLabel lblVehicles;
    private pComponents.pDBGridViewSpecial_Ima2 grdVehicles;
    private pComponents.pCheckBox chbCancelledIncluded;
    private pComponents.pCheckBox chbShowAllRows;
    private pComponents.pCheckBox chbShowDebitInvoices;
    private pComponents.pCheckBox chbShowCreditInvoices;
    private System.ComponentModel.IContainer components = null;

    public dlgRepVehInsuranceCost()
    {
      InitializeComponent();
      // Set after InitializeComponent, because the designer code assigns null to this property.
      grdVehicles.Language = pLanguageClass.lngMain;
    }

    public void Setup()
    {

    }

    public TDataSetStruct GetDataSet()
    {
      string c = "";
      c = " AND T.Code IN (" + GetSelectedVehicles() + ")";

      c = c == "None" ? "" : c;

      string b0 = "";
      // With both boxes checked no filter is added. Unchecking debit keeps only rows with CREDIT >
      // 0. Unchecking both adds both conditions together.
      if (!chbShowDebitInvoices.Checked)
      {
        b0 += " AND O.CREDIT > 0";
      }
      if (!chbShowCreditInvoices.Checked)
      {
        b0 += " AND O.DEBIT > 0";
      }
      string b = string.Format(@"
        SELECT T.USER_NAME, T.VEH_NUMBER, T.PLATE, T.DESCRIPTION, T.RENAVAM, T.GROUP_DESCRIP, T.DATE_VALIDITY, O.DUE_DATE, 
               T.JOB_INVOICED, O.PAID_DATE, T.DATE_CANCELLED, O.CREDIT, O.DEBIT, O.PAYMENT_TYPE, O.ORDER_NUMBER,
               O.CHEQUE_NUMBER, O.CHEQUE_BANK, O.CHEQUE_RECEIVER
        FROM tblOrders O
        RIGHT JOIN tblQueryVehInsurance T ON T.FK_JOB = O.FK_FILTER
        WHERE O.FK_FILTER IS NOT NULL {0}{1}
        ORDER BY T.USER_NAME, T.DATE_CANCELLED, T.DATE_VALIDITY, T.VEH_NUMBER, O.DUE_DATE", c, b0);

      TDataSetStruct struc = DBUtils.GetDataSet(b);
      foreach (DataRow r in struc.dataSet.Tables[0].Rows)
      {
        if (r["PAYMENT_TYPE"].ToString() == "C")
          r["PAYMENT_TYPE"] = pLanguageClass.lngMain.TranslateOneValue("Cheque");
        if (r["PAYMENT_TYPE"].ToString() == "I")
          r["PAYMENT_TYPE"] = pLanguageClass.lngMain.TranslateOneValue("Interst");
      }

      // A failed query is logged here but still returned; btnApply_Click checks Result and warns
      // the user.
      if (struc.BasePackage.Result != 0)
        FileUtils.WriteInLogIMA("Faturas \n" + struc.BasePackage.LogMessage);

      return struc;
    }

    private string GetSelectedVehicles()
    {
      string b = "";
      foreach (DataGridViewRow r in grdVehicles.Rows)
      {
        if (r.Selected == true)
        {
          // Selected codes are joined with ", " and later placed inside the IN list; for example,
          // codes 3 and 7 give "3, 7, " before trimming.
          b = b + r.Cells["Code"].Value.ToString() + ", ";
        }
      }

      b = b.TrimEnd(gc.CommaChar);

      return b;
    }

    private void LoadVehicles()
    {
      TDataSetStruct ds1 = DBUtils.GetDataSet(GetVehiclesQuery(false));
      if (ds1.BasePackage.Result == 0)
      {
        pComponents.pDBGridViewSpecial_Ima2 g = grdVehicles;
        GridFunctions.GetGridProperties(g, this.Name);
        // "Code" is the column that GetSelectedVehicles later reads from each selected row.
        g.Setup(ds1.dataSet, "Code", GV.gv.UserData.HeadersMultiline);
        grdVehicles.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        // Selecting every row makes all listed vehicles part of the report unless the user narrows
        // the selection.
        grdVehicles.SelectAll();
      }
      else
      {
        FileUtils.WriteInLogIMA("Veículos com seguro \n" + ds1.BasePackage.LogMessage);
      }

      bool b = grdVehicles.Focus();
    }

    private string GetVehiclesQuery(bool forReport)
    {
      // When cancelled vehicles are excluded, only uncancelled vehicles whose validity year is the
      // current year minus one are listed.
      string b = chbCancelledIncluded.Checked ? "" : " WHERE DATE_CANCELLED IS NULL AND YEAR(DATE_VALIDITY) = " + (DateTime.Today.Year - 1);
      string c = " SELECT * FROM tblQueryVehInsurance " + b;
      return c;
    }

    private void btnApply_Click(object sender, EventArgs e)
    {
      dlgLoadDataMsg c = new dlgLoadDataMsg();
      try
      {
        // The loading message is disposed in the finally block, including on the early return
        // after a failed query.
        c.Show();
        c.Refresh();

        TDataSetStruct g = GetDataSet();
        if (g.BasePackage.Result != 0)
        {
          DialogResult res = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
          return;
        }

        FastReport.Report report = new FastReport.Report();
        report.Preview = reppreview;
        report.Load(Functions.ReportPath() + @"\SeguroEvolucao.frx");
        report.RegisterData(g.dataSet, "Seguros");
        report.SetParameterValue("Show all rows", chbShowAllRows.Checked);
        report.SetParameterValue("bShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
        c.Close();

        // Holding Ctrl while clicking Apply opens the password dialog, and the report designer
        // opens only if it returns OK; otherwise the report is previewed.
        if (Control.ModifierKeys == Keys.Control)
        {
          var design = new dlgReportPassword();
          DialogResult result = design.ShowDialog();

          if (design.DialogResult == DialogResult.OK)
            report.Design();
        }
        else
          report.Show();
      }
      finally
      {
        c.Dispose();
      }
    }
    private void dlgRepVehInsuranceCost_Load(object sender, EventArgs e)
    {
      LoadVehicles();
    }

    /// <summary>
    /// Reloading also resets the selection to all rows, discarding any manual choice.
    /// </summary>
    private void chbCancelledIncluded_CheckedChanged(object sender, EventArgs e)
    {
      LoadVehicles();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Both invoice checkboxes start checked, so credit and debit rows are shown by default.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle e = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle f = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager g = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepVehInsuranceCost));
      this.btnApply = new pComponents.pButton();
      this.lblVehicles = new pComponents.pLabel();
      this.grdVehicles = new pComponents.pDBGridViewSpecial_Ima2();
      this.chbCancelledIncluded = new pComponents.pCheckBox();
      this.chbShowAllRows = new pComponents.pCheckBox();
      this.chbShowCreditInvoices = new pComponents.pCheckBox();
      this.chbShowDebitInvoices = new pComponents.pCheckBox();
      this.pnlLeftMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
      this.pnlRepPrevMain.SuspendLayout();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdVehicles)).BeginInit();
      this.SuspendLayout();
      // 
      // reppreview
      // 
      ((System.Windows.Forms.Control)(this.reppreview)).Location = new System.Drawing.Point(313, 0);
      ((System.Windows.Forms.Control)(this.reppreview)).Size = new System.Drawing.Size(502, 561);
      // 
      // pnlLeftMenu
      // 
      this.pnlLeftMenu.Controls.Add(this.chbShowDebitInvoices);
      this.pnlLeftMenu.Controls.Add(this.chbShowCreditInvoices);
      this.pnlLeftMenu.Controls.Add(this.chbShowAllRows);
      this.pnlLeftMenu.Controls.Add(this.chbCancelledIncluded);
      this.pnlLeftMenu.Controls.Add(this.grdVehicles);
      this.pnlLeftMenu.Controls.Add(this.lblVehicles);
      this.pnlLeftMenu.Controls.Add(this.btnApply);
      this.pnlLeftMenu.Size = new System.Drawing.Size(305, 561);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.btnApply, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.lblVehicles, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.grdVehicles, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbCancelledIncluded, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowAllRows, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowCreditInvoices, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowDebitInvoices, 0);
      // 
      // imgRepPrevBottom
      // 
      this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 397);
      this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 164);
      // 
      // pnlRepPrevMain
      // 
      this.pnlRepPrevMain.Size = new System.Drawing.Size(838, 561);
      // 
      // as1
      // 
      this.as1.Location = new System.Drawing.Point(815, 0);
      this.as1.Size = new System.Drawing.Size(23, 561);
      // 
      // btnEmail
      // 
      this.btnEmail.Location = new System.Drawing.Point(-85, 5);
      // 
      // chbShowPrintedAtFromRepository
      // 
      this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 349);
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 561);
      this.pPanel1.Size = new System.Drawing.Size(838, 36);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(212, 1);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(g.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "server_database.png");
      this.imlGridMenu.Images.SetKeyName(1, "table_relationship.png");
      this.imlGridMenu.Images.SetKeyName(2, "script.gif");
      this.imlGridMenu.Images.SetKeyName(3, "script_code.gif");
      this.imlGridMenu.Images.SetKeyName(4, "form_green.png");
      // 
      // btnApply
      // 
      this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnApply.Location = new System.Drawing.Point(189, 344);
      this.btnApply.Name = "btnApply";
      this.btnApply.Size = new System.Drawing.Size(100, 27);
      this.btnApply.TabIndex = 5;
      this.btnApply.Text = "Apply";
      this.btnApply.UseVisualStyleBackColor = true;
      this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
      // 
      // lblVehicles
      // 
      this.lblVehicles.AutoSize = true;
      this.lblVehicles.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.lblVehicles.Int1 = 0;
      this.lblVehicles.Location = new System.Drawing.Point(12, 18);
      this.lblVehicles.Name = "lblVehicles";
      this.lblVehicles.pText1 = "";
      this.lblVehicles.pText2 = "";
      this.lblVehicles.pText3 = "";
      this.lblVehicles.Size = new System.Drawing.Size(49, 19);
      this.lblVehicles.TabIndex = 106;
      this.lblVehicles.Text = "Vehicles";
      this.lblVehicles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblVehicles.UseCompatibleTextRendering = true;
      // 
      // grdVehicles
      // 
      this.grdVehicles.AllowUserToAddRows = false;
      this.grdVehicles.AllowUserToDeleteRows = false;
      this.grdVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdVehicles.BackgroundColor = System.Drawing.Color.Silver;
      e.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      e.BackColor = System.Drawing.SystemColors.Control;
      e.Font = new System.Drawing.Font("Verdana", 9F);
      e.ForeColor = System.Drawing.SystemColors.WindowText;
      e.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      e.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      e.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grdVehicles.ColumnHeadersDefaultCellStyle = e;
      this.grdVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      f.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      f.BackColor = System.Drawing.SystemColors.Window;
      f.Font = new System.Drawing.Font("Verdana", 8F);
      f.ForeColor = System.Drawing.Color.DimGray;
      f.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      f.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      f.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grdVehicles.DefaultCellStyle = f;
      this.grdVehicles.DisplayBlobRectangle = true;
      this.grdVehicles.GridSettings = grs;
      this.grdVehicles.HiddenFields = ((System.Collections.Specialized.StringCollection)(g.GetObject("grdVehicles.HiddenFields")));
      this.grdVehicles.HideFieldsSetAsHidden = true;
      this.grdVehicles.Language = null;
      this.grdVehicles.Location = new System.Drawing.Point(12, 40);
      this.grdVehicles.MenuImageList = null;
      this.grdVehicles.Name = "grdVehicles";
      this.grdVehicles.NoOrderFields = null;
      this.grdVehicles.OrderingColumnDiffColor = true;
      this.grdVehicles.ReadOnly = true;
      this.grdVehicles.RowTemplate.Height = 17;
      this.grdVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grdVehicles.ShowChecks = false;
      this.grdVehicles.ShowColProp = false;
      this.grdVehicles.ShowExport = false;
      this.grdVehicles.ShowZeros = true;
      this.grdVehicles.Size = new System.Drawing.Size(277, 232);
      this.grdVehicles.TabIndex = 1;
      this.grdVehicles.WrapTitle = false;
      // 
      // chbCancelledIncluded
      // 
      this.chbCancelledIncluded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chbCancelledIncluded.AutoSize = true;
      this.chbCancelledIncluded.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.chbCancelledIncluded.Location = new System.Drawing.Point(161, 19);
      this.chbCancelledIncluded.Name = "chbCancelledIncluded";
      this.chbCancelledIncluded.Size = new System.Drawing.Size(128, 18);
      this.chbCancelledIncluded.TabIndex = 0;
      this.chbCancelledIncluded.Text = "Canceled included";
      this.chbCancelledIncluded.UseVisualStyleBackColor = true;
      this.chbCancelledIncluded.CheckedChanged += new System.EventHandler(this.chbCancelledIncluded_CheckedChanged);
      // 
      // chbShowAllRows
      // 
      this.chbShowAllRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbShowAllRows.AutoSize = true;
      this.chbShowAllRows.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.chbShowAllRows.Location = new System.Drawing.Point(12, 278);
      this.chbShowAllRows.Name = "chbShowAllRows";
      this.chbShowAllRows.Size = new System.Drawing.Size(88, 18);
      this.chbShowAllRows.TabIndex = 2;
      this.chbShowAllRows.Text = "Show all rows";
      this.chbShowAllRows.UseVisualStyleBackColor = true;
      // 
      // chbShowCreditInvoices
      // 
      this.chbShowCreditInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbShowCreditInvoices.AutoSize = true;
      this.chbShowCreditInvoices.Checked = true;
      this.chbShowCreditInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbShowCreditInvoices.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.chbShowCreditInvoices.Location = new System.Drawing.Point(12, 302);
      this.chbShowCreditInvoices.Name = "chbShowCreditInvoices";
      this.chbShowCreditInvoices.Size = new System.Drawing.Size(142, 18);
      this.chbShowCreditInvoices.TabIndex = 3;
      this.chbShowCreditInvoices.Text = "Show credit invoices";
      this.chbShowCreditInvoices.UseVisualStyleBackColor = true;
      // 
      // chbShowDebitInvoices
      // 
      this.chbShowDebitInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chbShowDebitInvoices.AutoSize = true;
      this.chbShowDebitInvoices.Checked = true;
      this.chbShowDebitInvoices.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbShowDebitInvoices.ForeColor = System.Drawing.Color.WhiteSmoke;
      this.chbShowDebitInvoices.Location = new System.Drawing.Point(12, 326);
      this.chbShowDebitInvoices.Name = "chbShowDebitInvoices";
      this.chbShowDebitInvoices.Size = new System.Drawing.Size(116, 18);
      this.chbShowDebitInvoices.TabIndex = 4;
      this.chbShowDebitInvoices.Text = "Show debit invoices";
      this.chbShowDebitInvoices.UseVisualStyleBackColor = true;
      // 
      // dlgRepVehInsuranceCost
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(838, 597);
      this.Name = "dlgRepVehInsuranceCost";
      this.Text = "Insurance performance";
      this.Load += new System.EventHandler(this.dlgRepVehInsuranceCost_Load);
      this.pnlLeftMenu.ResumeLayout(false);
      this.pnlLeftMenu.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
      this.pnlRepPrevMain.ResumeLayout(false);
      this.pnlRepPrevMain.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdVehicles)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
