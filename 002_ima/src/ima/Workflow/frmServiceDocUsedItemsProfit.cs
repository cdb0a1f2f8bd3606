/*
 * Lists the used items of service documents with their prices and sums, and lets the user flip an
 * item's active flag, print the list and attach files or photos to the document. The year and
 * month controls fill the From/To date pickers. LoadData turns each filter control into an SQL
 * fragment, runs one query, stores the result in m_DataSet and fills the grid and the three sum
 * labels. Load fills the combos and then calls LoadData once. Refresh, F2 and a successful Change
 * call it again with the current row id, so the grid returns to that row. Print reads m_DataSet
 * from the last LoadData call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ima.Workflow
{
  using ima;
  using FastReport;
  using Utils;

  public partial class frmServiceDocUsedItemsProfit : Repository.frmChildBase
  {
    /// <summary>
    /// Result of the last LoadData query. The grid is bound to it, and c_PrintList hands a copy of
    /// it to the report. It is replaced on every load, even one that fails.
    /// </summary>
    private Definitions.TDataSetStruct m_DataSet;

    #region InitDialog
    public frmServiceDocUsedItemsProfit()
    {
      InitializeComponent();
      // The year is set before the month. Setting it raises nudYear_ValueChanged, but
      // SelectedIndex is still -1 then, so no date range is set yet.
      this.nudYear.Value = GV.gv.ServerDate.date.Year;
      // Month is 1 to 12, and the combo holds the twelve month names at indexes 0 to 11, so Month
      // - 1 picks the current month. The index change then fills dtpBegin/dtpEnd with that month
      // of the server year.
      this.cmdMonth.SelectedIndex = GV.gv.ServerDate.date.Month - 1;
      this.gridServiceProfit.Language = pLanguageClass.lngMain;

      pLanguageClass.lngMain.TranslateOneToolStripNew(this.toolStrip1);
    }
    #endregion

    #region frmServiceDocUsedItemsProfit_Load
    private void frmServiceDocUsedItemsProfit_Load(object sender, EventArgs e)
    {
      Definitions.TDataSetStruct dsPartners = Functions.GetPartnerListWithNumber(true, true, false);
      DataSet dsPartner = dsPartners.dataSet;
      // Each combo gets its own copy of the partner data so that the two bindings do not share one
      // DataSet. The combos show the list's own columns (prt_PartnerID, prt_Name).
      Functions.FillMultiColumnCombo(this.cmdPartner, "prt_PartnerID", "prt_Name", dsPartner.Copy(), true, false);
      Functions.FillMultiColumnCombo(this.cmdUsedItemPartner, "prt_PartnerID", "prt_Name", dsPartner.Copy(), true, false);

      // A linked employee id greater than 0 is preselected in the combo. Otherwise the combo
      // starts with no selection, and LoadData then keeps only rows with dwi_employee_id = 0
      // unless "Show all employees" is checked.
      int iEmployee = Functions.GetLinkedEmployeeToUser();
      // The fill passes the linked employee and the current "Show all employees" state to
      // gc.EmployeeComboSQL to build the combo's query.
      Functions.FillCombo(this.cmdEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(iEmployee, this.chckEmployees.Checked), true, false);
      if (iEmployee > 0)
        Functions.SetComboValue(this.cmdEmployee, iEmployee);

      // Without the right to see other users' profit, the employee combo cannot be changed. The
      // employee filter then stays on the preselected employee.
      this.cmdEmployee.Enabled = GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers;
      this.lblEmployee.Enabled = GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers;

      // The "unregistered activities" box is shown only when the company name contains a fixed
      // text and the user holds the same right. When hidden it stays unchecked, so LoadData keeps
      // the registered-activity condition.
      this.chckRegAct.Visible = GV.gv.Company.Name.Contains("Example") && GV.gv.UserData.User_CanSeeServiceDocProfitForOtherUsers;

      // The item filter lists only items that are not deleted, ordered by item number. It uses
      // item_id as the value and item_name as the shown text.
      Functions.FillMultiColumnCombo(this.cmdgebiAccUsedItem, DBNames.F_item_id, DBNames.F_item_name, "SELECT item_id, item_number, item_name FROM item WHERE item_deleted = 0 ORDER BY item_number", true, false);

      // -1 tells LoadData that there is no row to relocate after the grid is filled.
      this.LoadData(-1);
    } // private void frmServiceDocUsedItemsProfit_Load(object sender, EventArgs e)
    #endregion

    #region Vyhladavanie intevalov podla mesiacov/kvartalov/polrokov
    /// <summary>
    /// A new year recomputes the date range for the selected month, so the From/To pickers follow
    /// the year.
    /// </summary>
    private void nudYear_ValueChanged(object sender, EventArgs e)
    {
      this.cmdMonth_SelectedIndexChanged(null, null);
    }

    private void cmdMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The server year is the fallback if the year control's value cannot be converted.
      int iRok = GV.gv.ServerDate.date.Year;
      try
      {
        iRok = Convert.ToInt32(this.nudYear.Value);
      }
      catch
      {
      } // try

      // Each case sets From to the first day of the period and To to the first day of the next
      // period minus one day. For February in a leap year, To becomes March 1 minus one day, the
      // 29th. Cases 11, 15 and 18 build January 1 of the next year, so the period ends on December
      // 31. An index with no case, such as -1, leaves both pickers unchanged.
      switch (this.cmdMonth.SelectedIndex)
      {
        case 0:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 1, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 2, 1).AddDays(-1));
          break;
        case 1:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 2, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 3, 1).AddDays(-1));
          break;
        case 2:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 3, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 4, 1).AddDays(-1));
          break;
        case 3:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 4, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 5, 1).AddDays(-1));
          break;
        case 4:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 5, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 6, 1).AddDays(-1));
          break;
        case 5:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 6, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 7, 1).AddDays(-1));
          break;
        case 6:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 7, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 8, 1).AddDays(-1));
          break;
        case 7:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 8, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 9, 1).AddDays(-1));
          break;
        case 8:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 9, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 10, 1).AddDays(-1));
          break;
        case 9:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 10, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 11, 1).AddDays(-1));
          break;
        case 10:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 11, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 12, 1).AddDays(-1));
          break;
        case 11:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 12, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok + 1, 1, 1).AddDays(-1));
          break;

        #region Cele Kvartaly
        // Indexes 12 to 15 map to the four quarters of the year.
        case 12:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 1, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 4, 1).AddDays(-1));
          break;
        case 13:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 4, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 7, 1).AddDays(-1));
          break;
        case 14:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 7, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 10, 1).AddDays(-1));
          break;
        case 15:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 10, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok + 1, 1, 1).AddDays(-1));
          break;
        #endregion

        #region Polroky
        // Indexes 16 and 17 are the two halves of the year, built as start + 6 months - 1 day.
        // Index 18 is the whole year.
        case 16:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 1, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 1, 1).AddMonths(6).AddDays(-1));
          break;
        case 17:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 7, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok, 7, 1).AddMonths(6).AddDays(-1));
          break;
        case 18:
          this.dtpBegin.Value = gf.DateToInt(new DateTime(iRok, 1, 1));
          this.dtpEnd.Value = gf.DateToInt(new DateTime(iRok + 1, 1, 1).AddDays(-1));
          break;
          #endregion
      } // switch (this.cmdMonth.SelectedIndex)
    } // private void cmdMonth_SelectedIndexChanged(object sender, EventArgs e)
    #endregion

    #region LoadData
    /// <summary>
    /// iActive is the row id to locate after reload, or -1 for none. Every filter starts as an
    /// empty string, so an unused filter adds nothing to the WHERE clause.
    /// </summary>
    private void LoadData(int iActive)
    {
      #region Pripravime si filtre do SQL
      string sPartnerName = "";
      string sTitle = "";
      string sPartner = "";
      string sPartnerSurname = "";
      string sEmployee = "";
      string sServiceAccItem = "";
      string sVatPayer = "";

      // With both VAT boxes checked, no VAT condition is added. If only "VAT non-payers" is
      // unchecked, rows need partner_vat > 0. If only "VAT payers" is unchecked, rows need
      // partner_vat <= 0. If both are unchecked, the second assignment replaces the first, so the
      // <= 0 condition applies.
      if (!this.chckPayers.Checked || !this.chckNotPayers.Checked)
      {
        if (!this.chckNotPayers.Checked)
          sVatPayer = " AND " + DBNames.T_partner + "." + DBNames.F_VAT2 + " > 0";

        if (!this.chckPayers.Checked)
          sVatPayer = " AND " + DBNames.T_partner + "." + DBNames.F_VAT2 + " <= 0";
      } // if (!this.chckPayers.Checked || !this.chckNotPayers.Checked)

      if (Functions.ComboSelValue(this.cmdgebiAccUsedItem) > 0)
        sServiceAccItem = " AND ServiceDocUsedItem." + DBNames.F_dwi_itemid + " = " + Functions.ComboSelValue(this.cmdgebiAccUsedItem);

      // An employee chosen in the combo wins. With no choice and "Show all employees" unchecked,
      // only used items with employee id 0 remain.
      if (Functions.ComboSelValue(this.cmdEmployee) > 0)
        sEmployee = " AND (ServiceDocUsedItem.dwi_employee_id = " + Functions.ComboSelValue(this.cmdEmployee) + ")";

      else if (!this.chckEmployees.Checked)
        sEmployee = " AND ServiceDocUsedItem.dwi_employee_id = 0";

      // Both partner filters write to sPartner. When an item partner is also chosen, its condition
      // replaces the document partner condition.
      if (Functions.ComboSelValue(this.cmdPartner) > 0)
        sPartner = " AND " + DBNames.T_service_doc + "." + DBNames.F_sdoc_partner_id + " = " + Functions.ComboSelValue(this.cmdPartner);

      if (Functions.ComboSelValue(this.cmdUsedItemPartner) > 0)
        sPartner = " AND ServiceDocUsedItem.dwi_partner_id = " + Functions.ComboSelValue(this.cmdUsedItemPartner);

      // User text is passed through MySqlHelper.EscapeString and then wrapped in '%...%', so the
      // filter matches the text anywhere in the column.
      if (this.txtName.Text != "")
        sPartnerName = " AND " + DBNames.T_service_doc + "." + DBNames.F_sdoc_partnerName + " LIKE '%" + MySqlHelper.EscapeString(this.txtName.Text) + "%'";

      if (this.txtSurname.Text != "")
        sPartnerSurname = " AND " + DBNames.T_service_doc + "." + DBNames.F_sdoc_partnerSurname + " LIKE '%" + MySqlHelper.EscapeString(this.txtSurname.Text) + "%'";

      if (this.txtTitle.Text.Length > 0)
        sTitle = " AND " + DBNames.T_service_doc + "." + DBNames.F_sdoc_partnerTitle + " LIKE '%" + MySqlHelper.EscapeString(this.txtTitle.Text) + "%'";

      string sServiceItem = "";
      // chckFilter starts checked and hidden. Only when it is unchecked are used items with
      // dwi_stock = 0 dropped.
      if (!this.chckFilter.Checked)
        sServiceItem = " AND ServiceDocUsedItem." + DBNames.F_dwi_stock + " <> 0";

      string sRegistered = "";
      // Unless unregistered activities are included, a row needs a joined activity whose wsat_stop
      // is not NULL. This also drops documents with no activity, because the LEFT JOIN gives NULL
      // for them.
      if (!this.chckRegAct.Checked)
        sRegistered = " AND NOT ISNULL(" + DBNames.T_activity + ".wsat_stop)";

      // string.Format fills {0}/{1} with the date range and {2} to {10} with the filter fragments,
      // in the order of aArgs. A literal brace added to this SQL must be doubled. usProf and pLog
      // copy dwi_amount only for service and log documents, and 0 for other types. unusedPrice is
      // final price minus amount, rounded to the configured decimal places.
      string sSqlFormat = @"SELECT
                                    service_doc.sdoc_id,
                                    service_doc.sdoc_number AS sdoc,
                                    item.item_number,
                                    item.item_intText1,
                                    activity.wsat_date AS DateItem,
                                    partner.partner_status,

                                    IFNULL(service_doc.sdoc_userId, 0) AS user_id,
                                    IFNULL(" + DBNames.T_user + "." + DBNames.F_user_shortWithId + @", '') AS user_,

                                    IFNULL(service_doc.sdoc_partner_id, 0) AS partner_id,
                                    IFNULL(service_doc.sdoc_partnerName, '') AS partner_name,
                                    IFNULL(service_doc.sdoc_partnerSurname, '') AS partner_surname,
                                    IFNULL(service_doc.sdoc_partnerStreet, '') AS street,
                                    IFNULL(service_doc.sdoc_partnerCity, '') AS city,

                                    IFNULL(emp.employee_id, 0) AS emp_id,
                                    IFNULL(emp.employee_name, '') AS emp_name,
                                    ServiceDocUsedItem.dwi_partner_id,

                                    ServiceDocUsedItem.dwi_id,
                                    ServiceDocUsedItem.dwi_number AS quantity,
                                    ServiceDocUsedItem.dwi_name AS usedItemName,
                                    ServiceDocUsedItem.dwi_isActive AS active,
                                    ServiceDocUsedItem.dwi_isHidden AS st,
                                    IFNULL(wrt_number, '') AS exp_number,

                                    ServiceDocUsedItem.dwi_price_base AS price,
                                    ServiceDocUsedItem.dwi_price AS price_2,
                                    ServiceDocUsedItem.dwi_stock AS stock,
                                    ServiceDocUsedItem.dwi_finalPrice AS final_price,
                                    ServiceDocUsedItem.dwi_amount AS finalPrice,
                                    ROUND(ServiceDocUsedItem.dwi_finalPrice - ServiceDocUsedItem.dwi_amount, " + GV.gv.SYSSet.RoundDecPlaceString + @") As unusedPrice,
                                    ROUND(ServiceDocUsedItem.dwi_amount_eur - ServiceDocUsedItem.dwi_amount, " + GV.gv.SYSSet.RoundDecPlaceString + @") As unusedPrice_eur,

                                    IF(service_doc.sdoc_type = " + (int)pData.TSDocType.sdtService + @", ServiceDocUsedItem.dwi_amount, 0) AS usProf,
                                    IF(service_doc.sdoc_type = " + (int)pData.TSDocType.sdtLog + @", ServiceDocUsedItem.dwi_amount, 0) AS pLog

                                    FROM " + DBNames.T_service_doc + @"

                                    INNER JOIN " + DBNames.T_ServiceDocUsedItem + " ServiceDocUsedItem ON " + DBNames.T_service_doc + "." + DBNames.F_sdoc_id + " = ServiceDocUsedItem." + DBNames.F_dwi_doc_id + @"

                                    " + Functions.GetAccATableName(true) + " item ON item." + DBNames.F_item_id + " = ServiceDocUsedItem." + DBNames.F_dwi_itemid + @" AND item." + DBNames.F_item_deleted + @" = 0

                                    LEFT JOIN " + DBNames.T_wh_receiptitem + " wrt ON wrt." + DBNames.F_wrt_id + " = ServiceDocUsedItem." + DBNames.F_dwi_source_wrt_id + @" 
                                    LEFT JOIN " + DBNames.T_M_employee + @" emp ON ServiceDocUsedItem.dwi_employee_id = emp.employee_id 

                                    LEFT JOIN " + DBNames.T_activity + " ON " + DBNames.T_service_doc + "." + DBNames.F_sdoc_id + " = " + DBNames.T_activity + "." + DBNames.F_wsat_doc_id + @" 
                                    LEFT JOIN " + DBNames.T_user + " ON service_doc.sdoc_userId = " + DBNames.T_user + "." + DBNames.F_user_id + @" 

                                    LEFT JOIN " + DBNames.T_partner + " ON " + DBNames.T_service_doc + "." + DBNames.F_sdoc_partner_id + " = " + DBNames.T_partner + "." + DBNames.F_partner_id + @"

                                    WHERE 
                                    ServiceDocUsedItem.dwi_deleted = 0
                                    AND service_doc.sdoc_deleted = 0
                                    AND (service_doc.sdoc_date >= '{0}' AND service_doc.sdoc_date <= '{1}')
                                    {2}{3}{4}{5}{6}{7}{8}{9}{10}
                                     ORDER BY 1, 2 DESC";
      #endregion

      // The order of aArgs must match the placeholder numbers in sSqlFormat. Index 0 and 1 are the
      // picker values, and the rest are the fragments built above.
      object[] aArgs = new object[11];
      aArgs[0] = this.dtpBegin.Value;
      aArgs[1] = this.dtpEnd.Value;
      aArgs[2] = sPartner;
      aArgs[3] = sPartnerName;
      aArgs[4] = sTitle;
      aArgs[5] = sPartnerSurname;
      aArgs[6] = sEmployee;
      aArgs[7] = sVatPayer;
      aArgs[8] = sServiceAccItem;
      aArgs[9] = sServiceItem;
      aArgs[10] = sRegistered;
      string sSql = string.Format(sSqlFormat, aArgs);

      this.m_DataSet = DatabaseUtils.DBUtils.GetDataSet(sSql);

      // Result 0 marks a successful query. On any other result the grid and labels keep their
      // previous content, and only the log gets the message.
      if (this.m_DataSet.BasePackage.Result == 0)
      {
        decimal fSumFinalPrice = 0;
        decimal fSumpLog = 0;
        decimal fSumpUs = 0;

        // The sums are taken over every returned row, not only the visible ones. For rows of 100
        // final price with usProf 100, plus 40 with pLog 40, the labels show 140, 40 and 100.
        foreach (DataRow row in this.m_DataSet.dataSet.Tables[0].Rows)
        {
          fSumFinalPrice += FinFunc.GetObjValDecimal(row[DBNames.FC_final_price], 0, false);
          fSumpLog += FinFunc.GetObjValDecimal(row[DBNames.FC_pLog], 0, false);
          fSumpUs += FinFunc.GetObjValDecimal(row[DBNames.FC_usProf], 0, false);
        } // foreach (DataRow row in this.m_DataSet.dataSet.Tables[0].Rows)

        this.label3.Text = Functions.MakeDouble(fSumFinalPrice);
        this.label5.Text = Functions.MakeDouble(fSumpLog);
        this.label7.Text = Functions.MakeDouble(fSumpUs);

        // Setup binds the grid to the new data. Only after that can Locate find iActive and the
        // columns be widened by their SQL aliases (street, city, usedItemName).
        this.gridServiceProfit.Setup(this.m_DataSet.dataSet, DBNames.T_ServiceDocUsedItem, GV.gv.UserData.HeadersMultiline);
        if (iActive != -1)
          this.gridServiceProfit.Locate(DBNames.T_ServiceDocUsedItem, iActive);

        this.gridServiceProfit.Columns[DBNames.F_street].Width = 200;
        this.gridServiceProfit.Columns[DBNames.F_city].Width = 200;
        this.gridServiceProfit.Columns[DBNames.F_usedItemName].Width = 250;
      } // if (this.m_DataSet.BasePackage.Result == 0)
      else
      {
        FileUtils.WriteInLogIMA(C._LoadDataStockWorkflowUsedItems + this.m_DataSet.BasePackage.LogMessage);
      } // else from if (this.m_DataSet.BasePackage.Result == 0)
    } // private void LoadData(int iActive)
    #endregion

    #region c_Edit
    /// <summary>
    /// Used by Refresh and F2. It reloads with the current filters and keeps the selection on the
    /// current row.
    /// </summary>
    private void c_Edit(object sender, EventArgs e)
    {
      this.LoadData(this.gridServiceProfit.CurrentID); 
    } // private void c_Edit(object sender, EventArgs e)
    #endregion

    #region frmServiceProfit_KeyDown
    private void frmServiceProfit_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F2)
        this.c_Edit(null, null);
    } // private void frmServiceProfit_KeyDown(object sender, KeyEventArgs e)
    #endregion

    #region c_Change
    private void c_Change(object sender, EventArgs e)
    {
      // The 'st' cell holds dwi_isHidden. The value 0, the value 1 and any other value each pick a
      // different ActiveFunc call, but all three call SwitchActive here. The grid reloads only
      // when the call returns 0.
      if (FinFunc.GetObjValInt(this.gridServiceProfit.MyCurrentRow.Cells[DBNames.FC_st].Value, 0) == 0)
      {
        if (ActiveFunc.CashUseExistUsedItems(this.gridServiceProfit.CurrentID) == 0)
          LoadData(this.gridServiceProfit.CurrentID);
      }

      else if (FinFunc.GetObjValInt(this.gridServiceProfit.MyCurrentRow.Cells[DBNames.FC_st].Value, 0) == 1)
      {
        if (ActiveFunc.CashUseExistServiceActivites(this.gridServiceProfit.CurrentID) == 0)
          LoadData(this.gridServiceProfit.CurrentID);
      }

      else if (ActiveFunc.CashUseExistSDocLogos(this.gridServiceProfit.CurrentID) == 0)
        LoadData(this.gridServiceProfit.CurrentID);
    } // private void c_Change(object sender, EventArgs e)
    #endregion

    #region c_PrintList
    private void c_PrintList(object sender, EventArgs e)
    {
      // An empty grid prints nothing.
      if (this.gridServiceProfit.Rows.Count < 1)
        return;

      try
      {
        Report rReport = new FastReport.Report();

        // The report file is loaded from the report folder. It gets a copy of m_DataSet under the
        // data source name vw_report, so the report does not work on the grid's own DataSet.
        rReport.Load(Functions.ReportPath() + "frmServiceProfitInfo.frx");
        rReport.RegisterData(this.m_DataSet.dataSet.Copy(), DataProvider.DBNames.T_VW_report);
        // The pressed modifier keys are passed to StartReportWithOption along with the report.
        PrintReports.StartReportWithOption(rReport, true, Control.ModifierKeys);
      }
      catch (Exception ex)
      {
        // Any failure while loading or starting the report is written to the log and shown as one
        // warning. It does not reach the caller.
        FileUtils.WriteInLogIMA(C._ErrorInPrintList + ex.Message);

        gf.pMessage(C._ErrorInPrintListText, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
      } // catch (Exception ex)
    } // private void c_PrintList(object sender, EventArgs e)
    #endregion

    #region c_UploadFile
    private void c_UploadFile(object sender, EventArgs e)
    {
      // -1 means no current row, so no dialog opens.
      if (this.gridServiceProfit.CurrentID == -1)
        return;

      dlgUploadedDocs f = new dlgUploadedDocs();
      // Documents are attached to the service_doc table under the current grid id. The dialog is
      // modal and is disposed after it closes.
      f.Setup(DBNames.T_service_doc, this.gridServiceProfit.CurrentID);
      f.ShowDialog();
      f.Dispose();
    } // private void c_UploadFile(object sender, EventArgs e)
    #endregion

    #region c_UploadPhoto
    private void c_UploadPhoto(object sender, EventArgs e)
    {
      if (this.gridServiceProfit.CurrentID == -1)
        return;

      dlgUploadedImages f = new dlgUploadedImages();
      // Works like c_UploadFile, but opens the image dialog for the same table and id.
      f.Setup(DBNames.T_service_doc, this.gridServiceProfit.CurrentID);
      DialogResult diResult = f.ShowDialog();
      f.Dispose();
    } // private void c_UploadPhoto(object sender, EventArgs e)
    #endregion

    #region chckEmployees_CheckedChanged
    private void chckEmployees_CheckedChanged(object sender, EventArgs e)
    {
      // The combo is refilled with -1 instead of the linked employee id that Load used.
      Functions.FillCombo(this.cmdEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(-1, this.chckEmployees.Checked), true, false);
    } // private void chckEmployees_CheckedChanged(object sender, EventArgs e)
    #endregion

    // The tables, columns and column titles of the list's SQL.
    private static class DBNames
    {
      public const string T_service_doc = "service_doc", T_ServiceDocUsedItem = "service_doc_used_item", T_item = "item", T_activity = "activity",
        T_partner = "partner", T_user = "user", T_M_employee = "m_employee", T_wh_receiptitem = "wh_receiptitem";
      public const string F_sdoc_id = "sdoc_id", F_sdoc_partner_id = "sdoc_partner_id", F_sdoc_partnerName = "sdoc_partnerName",
        F_sdoc_partnerSurname = "sdoc_partnerSurname", F_sdoc_partnerTitle = "sdoc_partnerTitle";
      public const string F_dwi_doc_id = "dwi_doc_id", F_dwi_itemid = "dwi_itemid", F_dwi_source_wrt_id = "dwi_source_wrt_id", F_dwi_stock = "dwi_stock";
      /// <summary>
      /// F_VAT2 maps to partner_vat, the column that the VAT payer checkboxes filter on.
      /// </summary>
      public const string F_item_id = "item_id", F_item_deleted = "item_deleted", F_item_name = "item_name", F_wrt_id = "wrt_id", F_wsat_doc_id = "wsat_doc_id",
        F_user_id = "user_id", F_user_shortWithId = "user_shortWithId", F_partner_id = "partner_id", F_partner_name = "partner_name", F_VAT2 = "partner_vat",
        F_employee_name = "employee_name";
      public const string F_street = "street", F_city = "city", F_usedItemName = "usedItemName";
      /// <summary>
      /// Aliases of the result columns that LoadData sums and c_Change reads.
      /// </summary>
      public const string FC_final_price = "final_price", FC_pLog = "pLog", FC_usProf = "usProf", FC_st = "st";
    }

    // The service document types whose used items the list sums.
    private static class pData
    {
      /// <summary>
      /// Their int values are written straight into the SQL, to split dwi_amount into the service
      /// (usProf) and logistics (pLog) sums.
      /// </summary>
      public enum TSDocType { sdtService = 0, sdtLog = 1 }
    }

    private static class DataProvider
    {
      public static class DBNames
      {
        /// <summary>
        /// Data source name under which the report expects the list data.
        /// </summary>
        public const string T_VW_report = "vw_report";
      }
    }

    // The log and message texts of the list.
    private static class C
    {
      /// <summary>
      /// Prefixes for log entries, so each entry shows which method wrote it.
      /// </summary>
      public const string _LoadDataStockWorkflowUsedItems = "frmServiceDocUsedItemsProfit.LoadData: ";
      public const string _ErrorInPrintList = "frmServiceDocUsedItemsProfit.PrintList: ";
      public const string _ErrorInPrintListText = "The list could not be printed.";
    }

    // The Change button switches the used item of the current row (active/inactive): 0 when it is
    // switched, -1 when the row is not found.
    private static class ActiveFunc
    {
      /// <summary>
      /// 1 - IFNULL(dwi_isActive, 0) flips the flag: 0 becomes 1, 1 becomes 0, and NULL becomes 1.
      /// The id is passed as a parameter. 0 means at least one row was updated. -1 means no row
      /// matched or the command threw, in which case the error is logged.
      /// </summary>
      private static int SwitchActive(int usedItemID)
      {
        MySqlCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
        cmd.CommandText = "UPDATE " + DBNames.T_ServiceDocUsedItem + " SET dwi_isActive = 1 - IFNULL(dwi_isActive, 0) WHERE dwi_id = @dwi_id";
        cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@dwi_id", usedItemID));
        try
        {
          return cmd.ExecuteNonQuery() > 0 ? 0 : -1;
        }
        catch (Exception ex)
        {
          FileUtils.WriteInLogIMA("ActiveFunc: " + ex.Message);
          return -1;
        }
      }

      /// <summary>
      /// The three entry points share one body, so each one flips dwi_isActive of the given id.
      /// </summary>
      public static int CashUseExistUsedItems(int usedItemID) { return SwitchActive(usedItemID); }
      public static int CashUseExistServiceActivites(int usedItemID) { return SwitchActive(usedItemID); }
      public static int CashUseExistSDocLogos(int usedItemID) { return SwitchActive(usedItemID); }
    }
  }
}
