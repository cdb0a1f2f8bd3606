/*
 * Builds a supplier reconciliation report from purchase documents and shows it in a FastReport
 * preview. Setup fills the period pickers and the partner, payment-type and spend-place filters.
 * The process button, or F2, turns those filters into one SQL query in getReport, adjusts the
 * returned rows and loads them into one of two report templates. Dates are integers in which -1
 * means unset, and the chosen period is written back to global state so the next Setup restores
 * it. A user bound to a spend place is limited to it both in the combo and in the query.
 */
namespace ima
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using FastReport;

    using pComponents;
  using Utils;
  using Utils.Definitions;

  /// <summary>
  /// Report dialog built on dlgRepPreview, whose reppreview, pnlLeftMenu and ExportDataList members
  /// it fills.
  /// </summary>
  public class dlgRepEqualizationPurchase : global::Repository.dlgRepPreview
  {
    private IContainer components = null;

    /// <summary>
    /// The spend places the user may book to (ID, DisplayedValue: number and name): a user bound to
    /// one spend place gets only that one.
    /// </summary>
    private static class SpendPlaceData
    {
      /// <summary>
      /// Each get runs a new query. IFNULL turns a missing number or description into '' so CONCAT
      /// does not yield NULL for the whole label.
      /// </summary>
      public static Utils.Definitions.TDataSetStruct WritePermissionSpendPlaces
      {
        get
        {
          return DatabaseUtils.DBUtils.GetDataSet("SELECT ID, CONCAT(IFNULL(SPENDLOCATION_NO, ''), ' ', IFNULL(Description, '')) AS DisplayedValue FROM spend_places WHERE DELETED = 0" +
            (GV.gv.UserData.SpendPlaceID != -1 ? " AND ID = " + GV.gv.UserData.SpendPlaceID : "") + " ORDER BY SPENDLOCATION_NO");
        }
      }
    }

    private pMultiColumnCombo cbSpendPlace;

    public dlgRepEqualizationPurchase()
    {
      InitializeComponent();
    }

    #region Public Methods

    /// <summary>
    /// Loads the starting filter values into the controls, restoring the last period used and
    /// choosing defaults where nothing is stored.
    /// </summary>
    public void Setup()
    {
      this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
      this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

      // With no stored period the range runs from January 1 of the server year to the server date,
      // so a server date in year Y gives Jan 1 of Y as start.
      if (this.dtpBegin.Value == -1) this.dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
      if (this.dtpEnd.Value == -1) this.dtpEnd.Value = GV.gv.ServerDate.date_int;

      // The reconciliation period starts out equal to the main period.
      this.dtpStartEq.Value = this.dtpBegin.Value;
      this.dtpEndEq.Value = this.dtpEnd.Value;

      // Index 0 leaves proforma rows out; getReport adds them only at index 1.
      this.cbxPrintCopy.SelectedIndex = 0;
      Functions.FillCombo(this.cbPartners, "", "", Functions.GetPartnerList(true, false).dataSet, true, false);
      // Two rows, ID 2 and ID 1; getReport reads both the selected value and the ID column of this
      // combo.
      Functions.FillCombo(this.cmbInvoiceWithOrWithoutPayment, "ID", "DisplayedValue",
        @"SELECT 2 as ID, 'Oqsneni sredstva' as DisplayedValue
        UNION
        select 1 as ID, 'ALL' AS DisplayedValue", true, false);
      // Index 0 of the partner combo means no partner filter, because getReport filters only when
      // the index is above 0.
      this.cbPartners.SelectedIndex = 0;
      this.cmbInvoiceWithOrWithoutPayment.SelectedIndex = 0;

      // The spend-place label and combo are hidden entirely when the setting is off.
      this.cbSpendPlace.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;
      this.label3.Visible = SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders;

      if (SettingsFromDB.Sett_UseSpendPlaceInInvoiceHeaders)
      {
        Functions.FillMultiColumnCombo(this.cbSpendPlace, "ID", "DisplayedValue",
          SpendPlaceData.WritePermissionSpendPlaces.dataSet.Copy(), false, false);
        //Ако потребителят е от структурно звено, му задаваме неговото структурно звено за разход.
        if (GV.gv.UserData.SpendPlaceID != -1)
        {
          // Locks the combo to the user's own spend place so it cannot be changed.
          Functions.SetComboValue(this.cbSpendPlace, GV.gv.UserData.SpendPlaceID);
          this.cbSpendPlace.Enabled = false;
        }
      }
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Assembles the query from optional fragments dropped into numbered placeholders, then runs
    /// it. On success it rewrites ZDDSNum in every row in place before returning the data set; on
    /// failure the data set is returned untouched for the caller to check.
    /// </summary>
    private TDataSetStruct getReport()
    {
      string whereOperator = "";
      // Index 1 widens the IncomingID = 0 test so rows whose incoming has a proforma are also
      // kept.
      if (cbxPrintCopy.SelectedIndex == 1)
        whereOperator = " or i.ProformaInvoiceID > 0";

      string PartnerCondition = "";
      if (cbPartners.SelectedIndex > 0)
        PartnerCondition = " AND i.PartnerID = " + Functions.ComboSelValue(cbPartners).ToString() + " ";

      string excludedIncomeTypeAndStatus = "";
      // Runs only when the selected value is above 0. If the selected row's ID text is "2", it
      // filters on IncomingType equal to that value; any other row gives " AND i.IncomingType in
      // (1) ".
      if (Functions.ComboSelValue(cmbInvoiceWithOrWithoutPayment) > 0)
      {
        if (Functions.GetOneColFromCombo(cmbInvoiceWithOrWithoutPayment, "ID", "DisplayedValue") == "2")
        {
          excludedIncomeTypeAndStatus = " AND i.IncomingType = " + Functions.ComboSelValue(cmbInvoiceWithOrWithoutPayment);
        }
        else
        {
          excludedIncomeTypeAndStatus = " AND i.IncomingType in (1) ";
        }
      }

      string excludedStatus = "";
      // This fragment goes into slot {8} right after WHERE, so its trailing AND joins it to the
      // conditions that follow.
      if (!this.chbNotExcludeForRetails.Checked)
        excludedStatus = " i.IncomingType NOT IN (1,4) AND ";

      string whereConditionSpendPlace = "";
      // -1 means no spend place chosen, so no spend-place condition is added.
      if (Functions.ComboSelValue(cbSpendPlace) != -1)
        whereConditionSpendPlace = string.Format(" and i.SpendPlaceID = {0}", Functions.ComboSelValue(cbSpendPlace));

      string sSQL = @"SELECT pur.""ID"", pur.""DocNum"", pur.""Date"", par.""EIC"" as 'PartnerEIC', i.IncomingType, par.""Name"" as 'Name', 
        pur.""Original"", par.""ZDDSNum"" as 'PartnerZDDSNum', par.""ZDDSNum"" as 'ZDDSNum', rs.""System"", pur.""Sum"", pur.""DDSSum"",     
        pur.""TotalSum"" FROM tblpurchdocuments pur
        JOIN tblincomings i ON i.ID = pur.IncomingID
        JOIN tblpartners par ON par.ID = i.PartnerID
        JOIN tblregisters rs ON rs.ID = i.RegisterID
        WHERE {8} pur.DetailsSettings <> 'VSU' AND pur.""Date"" >= {0} and pur.""Date"" <= {1} and (pur.IncomingID=0 {2})" +
        @" {3} {6} {7}";

      // Slots map as {0}/{1} main period, {2} proforma widening, {3} partner, {6} payment type,
      // {7} spend place combo and {8} status exclusion.
      sSQL = string.Format(sSQL, dtpBegin.Value, dtpEnd.Value, whereOperator, PartnerCondition, dtpStartEq.Value,
        dtpEndEq.Value, excludedIncomeTypeAndStatus, whereConditionSpendPlace, excludedStatus);
      // Appended separately from the combo choice, so a spend-place-bound user is filtered by
      // their own place in every case.
      if (GV.gv.UserData.SpendPlaceID != -1)
        sSQL += string.Format(" and i.SpendPlaceID = {0}", GV.gv.UserData.SpendPlaceID);
      TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sSQL);

      if (ds.BasePackage.Result == 0)
      {
        foreach (DataRow r in ds.dataSet.Tables[0].Rows)
        {
          // A System value of 1 appends the translated "No ZDDS", and anything else appends "With
          // ZDDS"; for example "123" becomes "123 (text) ". PartnerZDDSNum reads the same column
          // and keeps the raw value.
          if (FinFunc.GetObjValInt(r["System"], 0) == 1)
            r["ZDDSNum"] = r["ZDDSNum"].ToString() + String.Format(" ({0}) ",
              pLanguageClass.lngMain.TranslateOneValue("No ZDDS"));
          else
            r["ZDDSNum"] = r["ZDDSNum"].ToString() + String.Format(" ({0}) ",
              pLanguageClass.lngMain.TranslateOneValue("With ZDDS"));
          r["Difference"] = FinFunc.GetObjValDouble(r["TotalSum"], 0) - FinFunc.GetObjValDouble(r["_paidamount"], 0);
          r["DifferenceDDS"] = FinFunc.GetObjValDouble(r["Difference"], 0) *
                               FinFunc.GetObjValDouble(r["CurrencyRate"], 1);
        }
      }

      return ds;
    }

    private TDataSetStruct getPartner(string PartnerID)
    {
      if (PartnerID == "") PartnerID = "11";
      int partnerId;
      if (!int.TryParse(PartnerID, out partnerId)) partnerId = 11;
      return DatabaseUtils.DBUtils.GetDataSet(string.Format(@"Select * from tblpartners where ID = {0}", partnerId));
    }

    #endregion Private Methods

    #region Event Handling

    /// <summary>
    /// Validates the end date, runs the query behind a progress form, then loads the template,
    /// data, parameters and export layout before showing or designing the report.
    /// </summary>
    private void OnBtnProcessClick(object sender, EventArgs e)
    {
      // Stops without querying when the end date is unset (-1).
      if (this.dtpEnd.Value == -1)
      {
        gf.pMessage("Недопустима начална дата на периода:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
        this.dtpBegin.Focus();
        return;
      }

      {
        // The finally block disposes this progress form on every path, including the early return
        // after a failed query.
        dlgLoadDataMsg frm = new dlgLoadDataMsg();
        frm.prb.Visible = true;

        try
        {

          frm.Show();
          frm.Refresh();
          // The period is stored before the query, so it is remembered even if the query fails.
          GV.gv.EntryAmountReportStartDate = this.dtpBegin.Value;
          GV.gv.EntryAmountReportEndDate = this.dtpEnd.Value;
          TDataSetStruct ds = this.getReport();
          // A failed query is logged and reported to the user, and no report is built.
          if (ds.BasePackage.Result != 0)
          {
            FileUtils.WriteInLogIMA("Грешка при LoadReport= " + ds.BasePackage.LogMessage);
            DialogResult res = gf.pMessage("Дата Не е Валидна.<br>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            return;
          }

          string PartnerIDs = "";
          foreach (DataRow r in ds.dataSet.Tables[0].Rows)
          {
            if (PartnerIDs == "")
              PartnerIDs = r["ID"].ToString();
            else
              PartnerIDs = PartnerIDs + ", " + r["ID"].ToString();
          }

          Report report = new Report();
          report.Preview = this.reppreview;
          // The checkbox picks the reversed-payer template instead of the normal one; both come
          // from the same report folder.
          if (!this.chbOpsitePlatec.Checked)
            report.Load(Functions.ReportPath() + "2.3 Сверка за доставчици.frx");
          else
            report.Load(Functions.ReportPath() + "2.3.1 Сверка за доставчици_обратна.frx");

          // The templates must refer to the data under the name "RepEqualization".
          report.RegisterData(ds.dataSet, "RepEqualization");
          report.SetParameterValue("ShowPrintedAtFromRepository", this.chbShowPrintedAtFromRepository.Checked);
          report.SetParameterValue("LetThePartnersCalculateTaxes", this.cbLetPartnersCalculateTaxes.Checked);
          report.SetParameterValue("HighlightOverdueBalances", this.chbHighlightOverdueBalances.Checked);

          // One export table, "prevrep1", with six column names matched by position to six
          // translated headers, so both lists must keep the same order.
          this.ExportDataList = new System.Collections.Generic.List<Repository.dlgRepPreview.ExportData>();
          this.ExportDataList.Add(new Repository.dlgRepPreview.ExportData());
          this.ExportDataList[0].DataTableName = "prevrep1";
          this.ExportDataList[0].ColumnNames.Add("DocNum");
          this.ExportDataList[0].ColumnNames.Add("ZDDSNum");
          this.ExportDataList[0].ColumnNames.Add("Date");
          this.ExportDataList[0].ColumnNames.Add("Original");
          this.ExportDataList[0].ColumnNames.Add("Sum");
          this.ExportDataList[0].ColumnNames.Add("DifferenceDDS");
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("DocNum"));
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("ZDDSNum"));
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Date"));
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Original"));
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("Sum"));
          this.ExportDataList[0].DisplayedNames.Add(pLanguageClass.lngMain.TranslateOneValue("DifferenceDDS"));

          // When the template has Text12, it shows the main period as two short dates joined by "
          // - ".
          TextObject t1 = report.FindObject("Text12") as TextObject;
          if (t1 != null)
            t1.Text = gf.IntToDate(this.dtpBegin.Value).ToShortDateString() + " - " +
                      gf.IntToDate(this.dtpEnd.Value).ToShortDateString();

          // Clicks on Text1 in the preview are routed to OnInvoiceNumberClick.
          TextObject t2 = report.FindObject("Text1") as TextObject;
          t2.Click += new EventHandler(this.OnInvoiceNumberClick);

          frm.Close();

          // Holding Ctrl opens a password dialog and then the template designer on OK; otherwise
          // the report is shown.
          if (ModifierKeys == Keys.Control)
          {
            dlgReportPassword dlg2 = new dlgReportPassword();
            DialogResult result = dlg2.ShowDialog();
            if (dlg2.DialogResult == DialogResult.OK)
            {
              report.Design();
            }
          }
          else
          {
            report.Show();
          }
        }
        finally
        {
          frm.Dispose();
        }
      }

    }


    /// <summary>
    /// Reads the document ID from the clicked object's hyperlink value, loads that purchase
    /// document and passes its Original flag as the VAT choice to the invoice print. Any error,
    /// including a failed query, is logged and shown as a message instead of being thrown.
    /// </summary>
    private void OnInvoiceNumberClick(object sender, EventArgs e)
    {
      try
      {
        int invoiceID = Convert.ToInt32((sender as TextObject).Hyperlink.Value);
        TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(
          "Select * from tblpurchdocuments where ID = " + invoiceID);

        if (ds.BasePackage.Result != 0)
        {
          throw new InvalidOperationException(ds.BasePackage.LogMessage);
        }

        bool isVAT = gf.GetBoolVal(ds.dataSet.Tables[0].Rows[0]["Original"]);

        PrintReports.PrintPurchaseInvoice(invoiceID, isVAT, false, ModifierKeys);

      }
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("Грешка при cli4l= " + ex.Message);
        gf.pMessage("Грешка в кода.<br>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
        return;
      }
    }


    /// <summary>
    /// The reversed-payer option is available only when the payment combo has a value above 0. It
    /// is also unchecked when disabled, so getReport never picks the reversed template with it off.
    /// </summary>
    private void cmbInvoiceWithOrWithoutPayment_SelectedValueChanged(object sender, EventArgs e)
    {
      chbOpsitePlatec.Enabled = Functions.ComboSelValue(cmbInvoiceWithOrWithoutPayment) > 0;
      if (!chbOpsitePlatec.Enabled)
        chbOpsitePlatec.Checked = false;
    }

    /// <summary>
    /// F2 runs the same path as the process button.
    /// </summary>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F2)
        OnBtnProcessClick(null, null);
    }


    #endregion Event Handling

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">Whether the disposing.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required designer method.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepEqualizationPurchase));
      this.btnProcess = new pComponents.pButton();
      this.pPanel2 = new pComponents.pPanel();
      this.dtpBegin = new pComponents.pSpecialDateTimePicker();
      this.dtpEnd = new pComponents.pSpecialDateTimePicker();
      this.pLabel1 = new pComponents.pLabel();
      this.pLabel3 = new pComponents.pLabel();
      this.pLabel6 = new pComponents.pLabel();
      this.cbxPrintCopy = new pComponents.pComboBox();
      this.pLabel4 = new pComponents.pLabel();
      this.cbPartners = new pComponents.pComboBox();
      this.pnlPeriodsFilter = new pComponents.pPanel();
      this.pLabel7 = new pComponents.pLabel();
      this.dtpStartEq = new pComponents.pSpecialDateTimePicker();
      this.dtpEndEq = new pComponents.pSpecialDateTimePicker();
      this.pLabel2 = new pComponents.pLabel();
      this.pLabel5 = new pComponents.pLabel();
      this.pLabel8 = new pComponents.pLabel();
      this.cmbInvoiceWithOrWithoutPayment = new pComponents.pComboBox();
      this.cbSpendPlace = new pComponents.pMultiColumnCombo();
      this.label3 = new pComponents.pLabel();
      this.chbNotExcludeForRetails = new pComponents.pCheckBox();
      this.cbLetPartnersCalculateTaxes = new pComponents.pCheckBox();
      this.chbHighlightOverdueBalances = new pComponents.pCheckBox();
      this.chbOpsitePlatec = new pComponents.pCheckBox();
      this.pnlLeftMenu.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
      this.pnlRepPrevMain.SuspendLayout();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel2.SuspendLayout();
      this.pnlPeriodsFilter.SuspendLayout();
      this.SuspendLayout();
      // 
      // reppreview
      // 
      this.reppreview.Location = new System.Drawing.Point(313, 0);
      this.reppreview.Size = new System.Drawing.Size(687, 667);
      // 
      // pnlLeftMenu
      // 
      this.pnlLeftMenu.Controls.Add(this.chbHighlightOverdueBalances);
      this.pnlLeftMenu.Controls.Add(this.cbLetPartnersCalculateTaxes);
      this.pnlLeftMenu.Controls.Add(this.chbNotExcludeForRetails);
      this.pnlLeftMenu.Controls.Add(this.chbOpsitePlatec);
      this.pnlLeftMenu.Controls.Add(this.cbSpendPlace);
      this.pnlLeftMenu.Controls.Add(this.label3);
      this.pnlLeftMenu.Controls.Add(this.pLabel8);
      this.pnlLeftMenu.Controls.Add(this.cmbInvoiceWithOrWithoutPayment);
      this.pnlLeftMenu.Controls.Add(this.pnlPeriodsFilter);
      this.pnlLeftMenu.Controls.Add(this.pLabel4);
      this.pnlLeftMenu.Controls.Add(this.cbPartners);
      this.pnlLeftMenu.Controls.Add(this.pLabel6);
      this.pnlLeftMenu.Controls.Add(this.cbxPrintCopy);
      this.pnlLeftMenu.Controls.Add(this.btnProcess);
      this.pnlLeftMenu.Controls.Add(this.pPanel2);
      this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pnlLeftMenu.Size = new System.Drawing.Size(305, 667);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel2, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.btnProcess, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPrintCopy, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel6, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cbPartners, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel4, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPeriodsFilter, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cmbInvoiceWithOrWithoutPayment, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel8, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.label3, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cbSpendPlace, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbOpsitePlatec, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbNotExcludeForRetails, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.cbLetPartnersCalculateTaxes, 0);
      this.pnlLeftMenu.Controls.SetChildIndex(this.chbHighlightOverdueBalances, 0);
      // 
      // imgRepPrevBottom
      // 
      this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 495);
      this.imgRepPrevBottom.Size = new System.Drawing.Size(305, 172);
      // 
      // pnlRepPrevMain
      // 
      this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pnlRepPrevMain.Size = new System.Drawing.Size(1023, 667);
      // 
      // as1
      // 
      this.as1.Location = new System.Drawing.Point(1000, 0);
      this.as1.Size = new System.Drawing.Size(23, 667);
      // 
      // chbShowPrintedAtFromRepository
      // 
      this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(13, 473);
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 667);
      this.pPanel1.Size = new System.Drawing.Size(1023, 36);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(397, 1);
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
      // btnProcess
      // 
      this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnProcess.Location = new System.Drawing.Point(190, 464);
      this.btnProcess.Name = "btnProcess";
      this.btnProcess.Size = new System.Drawing.Size(100, 27);
      this.btnProcess.TabIndex = 6;
      this.btnProcess.Text = "Процес";
      this.btnProcess.UseVisualStyleBackColor = true;
      this.btnProcess.Click += new System.EventHandler(this.OnBtnProcessClick);
      // 
      // pPanel2
      // 
      this.pPanel2.Controls.Add(this.dtpBegin);
      this.pPanel2.Controls.Add(this.dtpEnd);
      this.pPanel2.Controls.Add(this.pLabel1);
      this.pPanel2.Controls.Add(this.pLabel3);
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(4, 62);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(296, 58);
      this.pPanel2.TabIndex = 1;
      // 
      // dtpBegin
      // 
      this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpBegin.Location = new System.Drawing.Point(9, 28);
      this.dtpBegin.Name = "dtpBegin";
      this.dtpBegin.Size = new System.Drawing.Size(115, 26);
      this.dtpBegin.TabIndex = 0;
      this.dtpBegin.UseShortTimeFormat = false;
      this.dtpBegin.Value = -1;
      // 
      // dtpEnd
      // 
      this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpEnd.Location = new System.Drawing.Point(154, 28);
      this.dtpEnd.Name = "dtpEnd";
      this.dtpEnd.Size = new System.Drawing.Size(115, 28);
      this.dtpEnd.TabIndex = 1;
      this.dtpEnd.UseShortTimeFormat = false;
      this.dtpEnd.Value = -1;
      // 
      // pLabel1
      // 
      this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(5, 5);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(122, 17);
      this.pLabel1.TabIndex = 3;
      this.pLabel1.Text = "Начало на периода  :";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pLabel3
      // 
      this.pLabel3.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(154, 5);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(122, 17);
      this.pLabel3.TabIndex = 6;
      this.pLabel3.Text = "Край на периода     :";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // pLabel6
      // 
      this.pLabel6.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(12, 16);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(122, 17);
      this.pLabel6.TabIndex = 48;
      this.pLabel6.Text = "Инф. най. за печат:";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // cbxPrintCopy
      // 
      this.cbxPrintCopy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxPrintCopy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxPrintCopy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxPrintCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxPrintCopy.FormattingEnabled = true;
      this.cbxPrintCopy.Items.AddRange(new object[] {
            "Фактура",
            "Проформа"});
      this.cbxPrintCopy.Location = new System.Drawing.Point(12, 35);
      this.cbxPrintCopy.Name = "cbxPrintCopy";
      this.cbxPrintCopy.SearchValueResetInterval = 2000D;
      this.cbxPrintCopy.Size = new System.Drawing.Size(172, 23);
      this.cbxPrintCopy.TabIndex = 0;
      this.cbxPrintCopy.TranslateIt = true;
      // 
      // pLabel4
      // 
      this.pLabel4.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(12, 283);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(122, 17);
      this.pLabel4.TabIndex = 50;
      this.pLabel4.Text = "Контрагент";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // cbPartners
      // 
      this.cbPartners.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbPartners.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbPartners.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbPartners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPartners.FormattingEnabled = true;
      this.cbPartners.Location = new System.Drawing.Point(12, 303);
      this.cbPartners.Name = "cbPartners";
      this.cbPartners.SearchValueResetInterval = 2000D;
      this.cbPartners.Size = new System.Drawing.Size(278, 23);
      this.cbPartners.TabIndex = 3;
      this.cbPartners.TranslateIt = false;
      // 
      // pnlPeriodsFilter
      // 
      this.pnlPeriodsFilter.Controls.Add(this.pLabel7);
      this.pnlPeriodsFilter.Controls.Add(this.dtpStartEq);
      this.pnlPeriodsFilter.Controls.Add(this.dtpEndEq);
      this.pnlPeriodsFilter.Controls.Add(this.pLabel2);
      this.pnlPeriodsFilter.Controls.Add(this.pLabel5);
      this.pnlPeriodsFilter.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlPeriodsFilter.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlPeriodsFilter.Location = new System.Drawing.Point(4, 126);
      this.pnlPeriodsFilter.Name = "pnlPeriodsFilter";
      this.pnlPeriodsFilter.Size = new System.Drawing.Size(296, 77);
      this.pnlPeriodsFilter.TabIndex = 2;
      // 
      // pLabel7
      // 
      this.pLabel7.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel7.Int1 = 0;
      this.pLabel7.Location = new System.Drawing.Point(9, 9);
      this.pLabel7.Name = "pLabel7";
      this.pLabel7.pText1 = "";
      this.pLabel7.pText2 = "";
      this.pLabel7.pText3 = "";
      this.pLabel7.Size = new System.Drawing.Size(260, 17);
      this.pLabel7.TabIndex = 47;
      this.pLabel7.Text = "Период за който вадим сверката";
      this.pLabel7.UseCompatibleTextRendering = true;
      // 
      // dtpStartEq
      // 
      this.dtpStartEq.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpStartEq.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpStartEq.Location = new System.Drawing.Point(9, 48);
      this.dtpStartEq.Name = "dtpStartEq";
      this.dtpStartEq.Size = new System.Drawing.Size(115, 26);
      this.dtpStartEq.TabIndex = 0;
      this.dtpStartEq.UseShortTimeFormat = false;
      this.dtpStartEq.Value = -1;
      // 
      // dtpEndEq
      // 
      this.dtpEndEq.EditorBackColor = System.Drawing.SystemColors.Window;
      this.dtpEndEq.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
      this.dtpEndEq.Location = new System.Drawing.Point(154, 48);
      this.dtpEndEq.Name = "dtpEndEq";
      this.dtpEndEq.Size = new System.Drawing.Size(115, 28);
      this.dtpEndEq.TabIndex = 1;
      this.dtpEndEq.UseShortTimeFormat = false;
      this.dtpEndEq.Value = -1;
      // 
      // pLabel2
      // 
      this.pLabel2.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(9, 25);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(122, 17);
      this.pLabel2.TabIndex = 3;
      this.pLabel2.Text = "Начало на периода  :";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // pLabel5
      // 
      this.pLabel5.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(154, 25);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(122, 17);
      this.pLabel5.TabIndex = 6;
      this.pLabel5.Text = "Край на периода     :";
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // pLabel8
      // 
      this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
      this.pLabel8.Int1 = 0;
      this.pLabel8.Location = new System.Drawing.Point(13, 332);
      this.pLabel8.Name = "pLabel8";
      this.pLabel8.pText1 = "";
      this.pLabel8.pText2 = "";
      this.pLabel8.pText3 = "";
      this.pLabel8.Size = new System.Drawing.Size(122, 17);
      this.pLabel8.TabIndex = 54;
      this.pLabel8.Text = "Покажи/Неплатени";
      this.pLabel8.UseCompatibleTextRendering = true;
      // 
      // cmbInvoiceWithOrWithoutPayment
      // 
      this.cmbInvoiceWithOrWithoutPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cmbInvoiceWithOrWithoutPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbInvoiceWithOrWithoutPayment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cmbInvoiceWithOrWithoutPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbInvoiceWithOrWithoutPayment.FormattingEnabled = true;
      this.cmbInvoiceWithOrWithoutPayment.Location = new System.Drawing.Point(13, 352);
      this.cmbInvoiceWithOrWithoutPayment.Name = "cmbInvoiceWithOrWithoutPayment";
      this.cmbInvoiceWithOrWithoutPayment.SearchValueResetInterval = 2000D;
      this.cmbInvoiceWithOrWithoutPayment.Size = new System.Drawing.Size(277, 23);
      this.cmbInvoiceWithOrWithoutPayment.TabIndex = 4;
      this.cmbInvoiceWithOrWithoutPayment.TranslateIt = false;
      this.cmbInvoiceWithOrWithoutPayment.SelectedValueChanged += new System.EventHandler(this.cmbInvoiceWithOrWithoutPayment_SelectedValueChanged);
      // 
      // cbSpendPlace
      // 
      this.cbSpendPlace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbSpendPlace.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbSpendPlace.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbSpendPlace.columnNames")));
      this.cbSpendPlace.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbSpendPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbSpendPlace.FormattingEnabled = true;
      this.cbSpendPlace.Location = new System.Drawing.Point(12, 435);
      this.cbSpendPlace.Name = "cbSpendPlace";
      this.cbSpendPlace.Size = new System.Drawing.Size(278, 23);
      this.cbSpendPlace.TabIndex = 173;
      // 
      // label3
      // 
      this.label3.ForeColor = System.Drawing.Color.Gainsboro;
      this.label3.Int1 = 0;
      this.label3.Location = new System.Drawing.Point(12, 415);
      this.label3.Name = "label3";
      this.label3.pText1 = "";
      this.label3.pText2 = "";
      this.label3.pText3 = "";
      this.label3.Size = new System.Drawing.Size(253, 17);
      this.label3.TabIndex = 174;
      this.label3.Text = "Структурно звено за разход";
      this.label3.UseCompatibleTextRendering = true;
      // 
      // chbOpsitePlatec
      // 
      this.chbOpsitePlatec.ForeColor = System.Drawing.Color.Gainsboro;
      this.chbOpsitePlatec.Location = new System.Drawing.Point(13, 380);
      this.chbOpsitePlatec.Name = "chbOpsitePlatec";
      this.chbOpsitePlatec.Size = new System.Drawing.Size(267, 24);
      this.chbOpsitePlatec.TabIndex = 175;
      this.chbOpsitePlatec.Text = "Противоположен платец";
      this.chbOpsitePlatec.UseVisualStyleBackColor = true;
      // 
      // chbNotExcludeForRetails
      // 
      this.chbNotExcludeForRetails.Checked = true;
      this.chbNotExcludeForRetails.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbNotExcludeForRetails.ForeColor = System.Drawing.Color.Gainsboro;
      this.chbNotExcludeForRetails.Location = new System.Drawing.Point(12, 229);
      this.chbNotExcludeForRetails.Name = "chbNotExcludeForRetails";
      this.chbNotExcludeForRetails.Size = new System.Drawing.Size(267, 24);
      this.chbNotExcludeForRetails.TabIndex = 176;
      this.chbNotExcludeForRetails.Text = "Без exclude на 1,4 за вкл";
      this.chbNotExcludeForRetails.UseVisualStyleBackColor = true;
      // 
      // cbLetPartnersCalculateTaxes
      // 
      this.cbLetPartnersCalculateTaxes.ForeColor = System.Drawing.Color.Gainsboro;
      this.cbLetPartnersCalculateTaxes.Location = new System.Drawing.Point(13, 250);
      this.cbLetPartnersCalculateTaxes.Name = "cbLetPartnersCalculateTaxes";
      this.cbLetPartnersCalculateTaxes.Size = new System.Drawing.Size(267, 24);
      this.cbLetPartnersCalculateTaxes.TabIndex = 177;
      this.cbLetPartnersCalculateTaxes.Text = "Контрагента да ги изчисли";
      this.cbLetPartnersCalculateTaxes.UseVisualStyleBackColor = true;
      // 
      // chbHighlightOverdueBalances
      // 
      this.chbHighlightOverdueBalances.Checked = true;
      this.chbHighlightOverdueBalances.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chbHighlightOverdueBalances.ForeColor = System.Drawing.Color.Gainsboro;
      this.chbHighlightOverdueBalances.Location = new System.Drawing.Point(13, 208);
      this.chbHighlightOverdueBalances.Name = "chbHighlightOverdueBalances";
      this.chbHighlightOverdueBalances.Size = new System.Drawing.Size(267, 24);
      this.chbHighlightOverdueBalances.TabIndex = 178;
      this.chbHighlightOverdueBalances.Text = "Вкл - маркира просрочени салда";
      this.chbHighlightOverdueBalances.UseVisualStyleBackColor = true;
      // 
      // dlgRepEqualizationPurchase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1023, 703);
      this.Name = "dlgRepEqualizationPurchase";
      this.Text = "Сверка на доставчиците";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
      this.pnlLeftMenu.ResumeLayout(false);
      this.pnlLeftMenu.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
      this.pnlRepPrevMain.ResumeLayout(false);
      this.pnlRepPrevMain.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      this.pnlPeriodsFilter.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private pButton btnProcess;

    private pPanel pPanel2;
    /// <summary>
    /// Integer date pickers in which -1 means no date; Setup and the process handler both test for
    /// -1.
    /// </summary>
    public pSpecialDateTimePicker dtpBegin;
    public pSpecialDateTimePicker dtpEnd;
    private pLabel pLabel1;
    private pLabel pLabel3;
    private pLabel pLabel6;
    private pLabel pLabel4;
    private pComboBox cbxPrintCopy;
    private pLabel pLabel5;
    private pComboBox cbPartners;
    private pPanel pnlPeriodsFilter;


    private pLabel pLabel7;
    public pSpecialDateTimePicker dtpStartEq;
    public pSpecialDateTimePicker dtpEndEq;
    private pLabel pLabel2;
    private pLabel pLabel8;
    private pComboBox cmbInvoiceWithOrWithoutPayment;
    private pLabel label3;
    private pCheckBox chbNotExcludeForRetails;
    private pCheckBox cbLetPartnersCalculateTaxes;
    private pCheckBox chbHighlightOverdueBalances;
    private pCheckBox chbOpsitePlatec;

    #endregion Component Designer generated code
  }
}
