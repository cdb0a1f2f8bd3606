/*
 * Lets the user pick open items for a partner, saves them as one header row plus one detail row
 * per selected grid row inside a single transaction, numbers the header, and then builds a notice
 * report from two rich-text editors. On load the user and partner combos are filled, grdDoc gets
 * the document list and grd the partner's items, and entering a document row reloads both editors
 * from that document's stored text. After a save, DoReports renders the report, stores its PDF on
 * the header and can open an Outlook mail with it attached. isfromSetup mutes the row-enter and
 * partner-change handlers while code fills controls, and headerID carries the saved header's key
 * from the save into the report step.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;

using Ionic.Zip;
using MySql.Data.MySqlClient;
using Repository;
using Utils;
using Utils.Definitions;
using BasePackage = Utils.Definitions.TBaseStruct;
using pComponents;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace ima {
  /// <summary>
  /// Dialog for demanad for payment - izvestuvanje za neizvrseni obvrski
  /// </summary>
  public partial class dlgSelectExpSalesInvTarget : dlgBase {

    /// <summary>
    /// True while Load or Setup fill controls, so grid_RowEnter skips reloading the editors and
    /// cbxPartner_SelectedValueChanged leaves PartnerID alone during programmatic changes.
    /// </summary>
    public bool isfromSetup = false;
    /// <summary>
    /// -1 means no partner; the caller may set it before showing the dialog to preselect the combo,
    /// after which it follows user changes of the combo and feeds the address lookup and partner
    /// query in DoReports.
    /// </summary>
    public int PartnerID = -1;
    /// <summary>
    /// Stays -1 until btnOK_Click inserts a header; DoReports writes the PDF to this row and reads
    /// the mail recipient through it, so printing before a save targets no saved header.
    /// </summary>
    public int headerID = -1;

    /// <summary>
    /// The grids get the main language object here, replacing the null set in InitializeComponent.
    /// </summary>
    public dlgSelectExpSalesInvTarget() {
      InitializeComponent();
      grdDoc.Language = pLanguageClass.lngMain;
      grd.Language = pLanguageClass.lngMain;
    }
    /// <summary>
    /// Shared by btnOK and btnSendEmail; the sender decides only whether a mail is prepared.
    /// Header, detail rows and numbering share one transaction, so any early return or exception
    /// leaves nothing saved, and only a full success sets DialogResult and closes the dialog.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) {
      DatabaseUtils.DBUtils.BeginTransaction();
      try {
        #region insert portfolio payment - koga izlegol od validnost da se snima na zaglavie i tocki
        //header
        DbCommand tDbCmdInsert = DatabaseUtils.DBUtils.CommandInsert();
        // The header stores the chosen partner, the current RTF of both editors, the logged-in
        // user and the server date as an integer.
        tDbCmdInsert.CommandText = "insert portfolio_payment_header(ppha_partner_id, ppha_doc, ppha_doc2, ppha_user_id, ppha_date_int) " +
                                   " values(" +
                                   "?ppha_partner_id" +
                                   ",?ppha_doc" +
                                   ",?ppha_doc2" +
                                   ",?ppha_user_id, ?ppha_date_int);";
        tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppha_partner_id", Functions.ComboSelValue(cbxPartner)));
        tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?ppha_doc", sre1.rtbDoc.re.Rtf));
        tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?ppha_doc2", sre2.rtbDoc.re.Rtf));
        tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppha_user_id", GV.gv.UserData.ID));
        tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppha_date_int", GV.gv.ServerDate.date_int));
        tDbCmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
        tDbCmdInsert.ExecuteNonQuery();
        // The key read here links every detail row, the number update and the later PDF and mail
        // updates to this header, so it must be read right after the header insert.
        headerID = DatabaseUtils.DBUtils.ReturnPK("portfolio_payment_header", "ppha_id");

        //points
        foreach (DataGridViewRow tRow in grd.Rows) {
          if (tRow.Selected){//ako selektoran
            tDbCmdInsert.CommandText = "insert portfolio_payment(ppp_ppha_id, ppp_ei_id, ppp_amountsempty, ppp_amount_kitchen) values(?ppp_ppha_id, ?ppp_ei_id, ?ppp_amountsempty, ?ppp_amount_kitchen);";
            // The same command object is reused, so the header's parameters, or the previous
            // row's, must be cleared before each detail insert.
            tDbCmdInsert.Parameters.Clear();
            tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppp_ppha_id", headerID));
            // A cell that cannot be read as an integer falls back to -1.
            tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppp_ei_id", FinFunc.GetObjValInt(tRow.Cells["ei_id"].Value, -1)));
            tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?ppp_amountsempty", tRow.Cells["prno_prazni"].Value));
            tDbCmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal("?ppp_amount_kitchen", tRow.Cells["prno_prazniksha"].Value));
            tDbCmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            tDbCmdInsert.ExecuteNonQuery();
          }
        }
        #region update or setup no series
        // isManual decides between taking the series' proposed number and the number typed into
        // nsDocNumber.
        NoSeriesNew.StructNoSeries ns = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.demandforpayment, GV.gv.ServerDate.date.Year, false, -2);
        DbCommand tDbCmdUpdate = DatabaseUtils.DBUtils.CommandUpdate();
        if (!ns.isManual) {
          // The user confirms the proposed number; answering No rolls back the header and details
          // and leaves the dialog open.
          if (gf.pMessage(pLanguageClass.lngMain.TranslateOneValue("Promeni broj") + Environment.NewLine + Environment.NewLine + ns.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
            DatabaseUtils.DBUtils.Rollback();
            return;
          }

          // proverka dali e sledniot za da ne se pregazi sluchajno
          NoSeriesNew.StructNoSeries tNoSeries = NoSeriesNew.GetNextNr(NoSeriesNew.DocType.demandforpayment, GV.gv.ServerDate.date.Year, false, -2);
          if (tNoSeries.NextNr != ns.NextNr) {
            DatabaseUtils.DBUtils.Rollback();
            DialogResult drr = gf.pMessage("Овој документ е веќе одобрен. Сметката не може да биде одобрена.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }

          tDbCmdUpdate.CommandText = @"update portfolio_payment_header set ppha_document_num=?ppha_document_num where ppha_id=?ppha_id";
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?ppha_document_num", ns.NextNrStr));
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?nsy_id", ns.NSY_ID));
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?ppha_id", headerID));
          tDbCmdUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          tDbCmdUpdate.ExecuteNonQuery();
          // Advances this year's series to the number just written to the header.
          bool ok = NoSeriesNew.UpdateOneNoSeriesYear(ns.NSY_ID, ns.NextNr);
        } else {
          // An empty manual number stops the save and rolls back the transaction, as with the
          // declined prompt.
          if (nsDocNumber.tb.Text.Length == 0) {
            DatabaseUtils.DBUtils.Rollback();
            DialogResult drr = gf.pMessage("Внесете документен број.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            bool ok = nsDocNumber.tb.Focus();
            return;
          }
          // In the manual branch the typed text is stored as the document number as it stands.
          tDbCmdUpdate.CommandText = "update portfolio_payment_header set ppha_document_num=?ppha_document_num where ppha_id=" + headerID;
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?ppha_document_num", nsDocNumber.tb.Text));
          tDbCmdUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          int uu = tDbCmdUpdate.ExecuteNonQuery();
        }
        #endregion
        #endregion
        // Committed before any report work, so a failing report or mail never undoes the saved
        // header and details.
        DatabaseUtils.DBUtils.Commit();
        // true makes DoReports store the PDF; a mail is prepared only when the click came from
        // btnSendEmail.
        DoReports(true, sender == btnSendEmail);
        DialogResult = DialogResult.OK;
      } catch (Exception ex) {
        // Every failure during the save rolls the transaction back, is logged and shown to the
        // user, and the dialog stays open.
        BasePackage bp = DatabaseUtils.DBUtils.Rollback();
        FileUtils.WriteInLogIMA("Save: " + ex.Message);
        DialogResult dr2 = gf.pMessage("Снимањето е неуспешно, провери дали го има ou_id фиелдот во табелата portfolio_payment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    /// <summary>
    /// The editors are read-only because their text comes from the stored document, not from
    /// typing. isfromSetup stays true across all filling so the combo and row-enter handlers do not
    /// fire their own reloads.
    /// </summary>
    private void dlgPROIzlezG3Edit_Load(object sender, EventArgs e) {
      sre1.rtbDoc.ReadOnly = true;
      sre2.rtbDoc.ReadOnly = true;

      isfromSetup = true;
      // The combo is bound to a copy of the cached users data set, not to the cache itself.
      Functions.FillCombo(cbxUser, "id", "name", DataCache.Users.dataSet.Copy());
      Functions.SetComboValue(cbxUser, GV.gv.UserData.ID);

      Functions.FillCombo(cbxPartner, "id", "name", Functions.GetPartnerListWithNumber(false, true, false).dataSet, false, false);
      // Preselects the partner the caller put in PartnerID; because isfromSetup is true, the
      // change event does not overwrite it.
      Functions.SetComboValue(cbxPartner, PartnerID);

      // The number control is prepared for this document type and the current server year.
      nsDocNumber.Setup(NoSeriesNew.DocType.demandforpayment);
      nsDocNumber.NewNumber(GV.gv.ServerDate.date.Year, -2);


      // Documents load first with no row to locate, then CalculateGrid loads items for the
      // preselected partner.
      Setup(-1);
      CalculateGrid();

      isfromSetup = false;

      bool ok = cbxPartner.Focus();
    }

    /// <summary>
    /// Reloads the document list keyed on committent_main_id, optionally reselecting LocateID, and
    /// then loads the current document's text into the editors. A failed query is only logged and
    /// the grid keeps its previous rows; the editors are reloaded either way.
    /// </summary>
    private void Setup(int LocateID) {
      isfromSetup = true;
      TDataSetStruct tDS = DatabaseUtils.DBUtils.GetDataSet(GetSelectDocs());
      if (tDS.BasePackage.Result == 0) {
        grdDoc.Setup(tDS.dataSet, "committent_main_id", GV.gv.UserData.HeadersMultiline);
        grdDoc.Columns["committent_main_id"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        if (LocateID != -1)
          grdDoc.Locate("committent_main_id", LocateID);
      } else {
        FileUtils.WriteInLogIMA("Setup docs: " + tDS.BasePackage.LogMessage);
      }
      GetOneDocData(true);
      bool ok = grdDoc.Focus();
      isfromSetup = false;
    }
    /// <summary>
    /// {0} is the main database name. The left joins can repeat a committent_main row, and the
    /// GROUP BY folds the repeats back into one row with the latest document date from max; a row
    /// with no matching document still appears with a null date.
    /// </summary>
    private string GetSelectDocs() {
      return string.Format(@"SELECT committent_main.id `committent_main_id`, monstat_num `Документ`, max(docs.date_int) `Датум из документ` 
                      from committent_main
                      left outer join
                      (select outp_monstat_id `monstat_id` from cost_load
                              union all
                            select outp_monstat_id `monstat_id` from lm_load 
							union all 
							select outp_monstat_id `monstat_id`  from tankovanje_motori
                        union all 
                        select outp_monstat_id `monstat_id` from reversecharge_tanks
                      ) s on s.monstat_id=committent_main.id
                      left outer join {0}.out_period on committent_main.outp_id = out_period.id 
                      left outer join 
                      (select monstat_id, doc_date_int `date_int` from konsignacija_izlez
                        union all 
                      select in_tbl.monstat_id, temp_in_period.doc_date_int from customerdb.in_period in_tbl inner join customerdb.temp_in_period on in_tbl.tin=temp_in_period.tin
                        union all 
                      select monstat_id, monstat_date `date_int` from customerdb.tumed_period
                        ) docs 
                               on committent_main.id = docs.monstat_id
                      where  (committent_main_type <> 1) and (1 = 1) and coalesce(status_value, false) = 0
                      group by committent_main.id, monstat_num " 
                                                        , GV.gv.IMA_MainDBName, "portfolio_payment_setup");
    }
    /// <summary>
    /// Reads the field placeholders from portfolio_payment_setup and stores each one's translation
    /// in EXPLICIT_NAME, then loads the current document's two stored RTF texts into the editors.
    /// When TranslateFieldNames is set, each placeholder in the text is replaced by its translated
    /// name for display; DoReports passes false so the raw placeholders stay for IMAReports to fill
    /// with data.
    /// </summary>
    public void GetOneDocData(bool TranslateFieldNames) {
      TDataSetStruct tDS = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from portfolio_payment_setup", "portfolio_payment_setup", GV.gv.IMA_MainDBName));
      // nasocuvanje na labelite sre1
      if (tDS.BasePackage.Result == 0) {
        foreach (DataRow r in tDS.dataSet.Tables[0].Rows) {
          r["EXPLICIT_NAME"] = pLanguageClass.lngMain.TranslateOneValue(r["ALL_FIELDS"].ToString());
        }
      }

      TDataSetStruct tDS2 = new TDataSetStruct();
      tDS2 = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from committent_main where id=" + grdDoc.CurrentID,GV.gv.IMA_MainDBName), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
      // If the document cannot be read or no row matches, the editors keep whatever text they had.
      if (tDS2.BasePackage.Result != 0 || tDS2.dataSet.Tables[0].Rows.Count == 0)
        return;
      DataRow row = tDS2.dataSet.Tables[0].Rows[0];
      sre1.rtbDoc.re.Rtf = row["prno_rich_text"].ToString();
      sre2.rtbDoc.re.Rtf = row["prno_text"].ToString();
      if (TranslateFieldNames) {
        // nasocuvanje na labelite sre1
        foreach (DataRow r in tDS.dataSet.Tables[0].Rows) {
          sre1.ReplaceText(r["ALL_FIELDS"].ToString() , r["EXPLICIT_NAME"].ToString());
          sre2.ReplaceText(r["ALL_FIELDS"].ToString() , r["EXPLICIT_NAME"].ToString());
        }
      }
    }
    /// <summary>
    /// Follows the user's moves through the document list; ignored while Setup fills the grid.
    /// </summary>
    private void grid_RowEnter(object sender, DataGridViewCellEventArgs e) {
      if (isfromSetup)
        return;
      GetOneDocData(true);
    }


    /// <summary>
    /// Placeholder {0} takes the main database name; the partner chosen in the combo narrows the
    /// rows (with none chosen, all are listed).
    /// </summary>
    private void CalculateGrid() {
      string str = string.Format(@"SELECT outp.id `outp_id`, committent_main_id, monstat_num, date_int, concat(partners_setup_doc_type.custom_txt1, ' ', partners.name) partner_name, partners_setup_doc_type.custom_bool1, partners.id partner_id, `doc_info`, `doc_info_date`, prno_prazni, prno_prazniksha
                            , monstat_type `our_doc_type` 
                      from committent_main
                      left join partners on committent_main.partner_id = partners.id 
                      left join {0}.out_period outp on committent_main.outp_id = outp.id
                      inner join {0}.partners_setup_doc_type on partners.id=thismainpartner_id
                      where coalesce(status_value, false) = 0 and {0}.partners_setup_doc_type.FKEY_finance_doc_setup_id in (5) and (@partner_id < 1 or partners.id = @partner_id) " , GV.gv.IMA_MainDBName);

      // With no partner chosen the combo value is below 1 and the query's partner filter is
      // switched off.
      TDataSetStruct tDS = DatabaseUtils.DBUtils.GetDataSet(str, new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamInt32("@partner_id", Functions.ComboSelValue(cbxPartner)) });
      if (tDS.BasePackage.Result == 0) {
        foreach (DataRow row in tDS.dataSet.Tables[0].Rows) {
          // When checked, items not yet overdue are dropped: a document dated 10 days ago with 15
          // extra days is due in 5 days and is removed, while with 5 extra days it stays.
          if (chbConsiderExtraDays.Checked) {
            if (gf.IntToDate(Convert.ToInt32(row["date_int"])).AddDays(Convert.ToInt32(row["extra_days"])) >= GV.gv.ServerDate.date.Date) {
              // Delete only marks the row, which hides it from the bound grid; continue skips
              // formatting it.
              row.Delete();
              continue;
            }
          }
          // Due date is the document date plus extra days, stored back in integer date form.
          row["due_date_int"] = gf.DateToInt(gf.IntToDate(Convert.ToInt32(row["date_int"])).AddDays(Convert.ToInt32(row["extra_days"])));
          // A null amount leaves the display column untouched; an empty currency blanks it,
          // otherwise the formatted number gets the currency appended.
          if (row["amount"] != DBNull.Value) {
            if (row["currency"].ToString() == "")
              row["amount_display"] = "";
            else
              row["amount_display"] = Functions.MakeDoubleForGrid(Convert.ToDouble(row["amount"])) + " " + row["currency"].ToString();
          }
          if (row["prno_prazni"] != DBNull.Value) {
            if (row["currency"].ToString() == "")
              row["prno_prazni_display"] = "";
            else
              row["prno_prazni_display"] = Functions.MakeDoubleForGrid(Convert.ToDouble(row["prno_prazni"])) + " " + row["currency"].ToString();
          }
        }
        // Saved grid layout for this form is loaded before the grid is bound.
        GridFunctions.GetGridProperties(grd, Name);
        // ei_id is the key column; the save and GetIDs read it from the row cells.
        grd.Setup(tDS.dataSet, "ei_id", GV.gv.UserData.HeadersMultiline);
        grd.Columns["amount_display"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
        grd.Columns["prno_prazni_display"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
      } else {
        FileUtils.WriteInLogIMA("DemandForPaymentGridCalculate: " + tDS.BasePackage.LogMessage);
      }
    }

    private void btnRefresh_Click(object sender, EventArgs e) {
      CalculateGrid();
    }

    /// <summary>
    /// F2 reloads the item grid just as the refresh button does.
    /// </summary>
    private void dlgSelectExpSalesInvTarget_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.F2)
        btnRefresh_Click(null, null);
    }

    /// <summary>
    /// Only user changes update PartnerID; the item grid is not reloaded here, only by refresh, F2
    /// or the checkbox.
    /// </summary>
    private void cbxPartner_SelectedValueChanged(object sender, EventArgs e) {
      if (!isfromSetup) {
        PartnerID = Functions.ComboSelValue(cbxPartner);
      }

    }
    /// <summary>
    /// Opens the mail template editor modally and disposes it once closed.
    /// </summary>
    private void btnEmailTemplate_Click(object sender, EventArgs e) {
      dlgPaymentdemandEmailTemplate templateSettings = new dlgPaymentdemandEmailTemplate();
      templateSettings.Setup();
      DialogResult dr = templateSettings.ShowDialog();
      templateSettings.Dispose();
    }

    /// <summary>
    /// Prints without storing a PDF or preparing mail; the result is ignored.
    /// </summary>
    private void btnPrpat_Click(object sender, EventArgs e) {
      bool OK = DoReports(false);
    }

    /// <summary>
    /// Renders the notice from the editors' text. With ToFile the PDF is stored on the current
    /// header, and with ToEmail a mail is opened in Outlook instead of handing the report to the
    /// print step.
    /// </summary>
    private bool DoReports(bool ToFile, bool ToEmail = false) {
      int NoAddressIfEqual = -1;
      // Reloads the editors without translation so the placeholders survive for IMAReports to
      // fill.
      GetOneDocData(false);
      // An address is picked only when either text holds the address placeholder; the chooser
      // appears only for more than one address, otherwise its current row is taken directly.
      if (sre1.rtbDoc.re.Text.Contains("T_PartnerData_ADR") || sre2.rtbDoc.re.Text.Contains("T_PartnerData_ADR")) {
        #region partner's data
        dlgSelectPartnerAddressSimple dpad = new dlgSelectPartnerAddressSimple();
        dpad.Setup(PartnerID);
        if (dpad.grd.RowCount > 1)
          dpad.ShowDialog();
        NoAddressIfEqual = dpad.grd.CurrentID;
        #endregion
      }
      // Fills the placeholders in both editors from the chosen user, address and partner.
      IMAReports.TForDPReplaceLabels(sre1, sre2, cbxUser.Text, NoAddressIfEqual, PartnerID);

      // The partner is the one chosen in the combo (PartnerID).
      string stdq = string.Format("select * from partners where id=" + PartnerID);
      TDataSetStruct tDS = DatabaseUtils.DBUtils.GetDataSet(stdq);
      // Sender accounts are the rows stored with partner_id -1.
      stdq = "select email, username, pwd from partners_emails where partner_id=-1";
      TDataSetStruct tMAIL = DatabaseUtils.DBUtils.GetDataSet(stdq);
      // da se napravi decript na pwd
      if (tMAIL.BasePackage.Result != 0) {
        FileUtils.WriteInLogIMA("Getting report email sender: " + tMAIL.BasePackage.LogMessage);
        gf.pMessage("Неуспешно читање на е-страницата.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        // A failed sender read stops before any report is built and is the only path that returns
        // false.
        return false;
      }
      foreach (DataRow item in tMAIL.dataSet.Tables[0].Rows) {
        // Passwords are decrypted in the data set in memory before it is registered with the
        // report.
        item["pwd"] = EncodeDecode.DecryptNew(item["pwd"].ToString(), GV.gv.EncodePwd);
      }

      TDataSetStruct tComp = DatabaseUtils.DBUtils.GetDataSet("select * from companies");

      dlgLoadDataMsg dld = new dlgLoadDataMsg();
      dld.prb.Visible = true;

      try {
        #region report

        dld.Show();
        dld.Refresh();

        FastReport.Report report = new FastReport.Report();
        // The report layout is read from the application's report folder.
        report.Load(Functions.ReportPath() + "portfolio_payment_123.frx");

        // The names given here must match the data source names inside the report layout.
        report.RegisterData(tDS.dataSet, "partners");
        report.RegisterData(tMAIL.dataSet, "partners_emails");
        report.RegisterData(tComp.dataSet, "companies");

        // The stored RTF goes into the rich objects Text2 and Text3; a missing object is skipped.
        FastReport.RichObject ro = (FastReport.RichObject)report.FindObject("Text2");
        if (ro != null)
          ro.Text = sre1.rtbDoc.re.Rtf;
        ro = (FastReport.RichObject)report.FindObject("Text3");
        if (ro != null)
          ro.Text = sre2.rtbDoc.re.Rtf;

        // The PDF is rendered to memory and written to the header in its own transaction, since
        // the save's transaction is already committed.
        if (ToFile) {
          DbCommand tDbCmdUpdate = DatabaseUtils.DBUtils.CommandUpdate();
          FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
          pdfExport.EmbeddingFonts = true;
          pdfExport.HideWindowUI = false;
          pdfExport.ShowProgress = false;
          pdfExport.Producer = "office@software-vendor.example";
          pdfExport.Creator = GV.gv.UserData.Name;
          MemoryStream stream = new MemoryStream();

          bool ok = report.Prepare();
          report.Export(pdfExport, stream);
          byte[] arr = stream.ToArray();
          //header
          tDbCmdUpdate.CommandText = @"update portfolio_payment_header set ppha_report_pdf=?ppha_report_pdf where ppha_id=?ppha_id";
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBinary("?ppha_report_pdf", arr));
          tDbCmdUpdate.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?ppha_id", headerID));
          TTransactionStruct tr = DatabaseUtils.DBUtils.BeginTransaction();
          tDbCmdUpdate.Transaction = DatabaseUtils.DBUtils.dbTransaction;
          int ii = tDbCmdUpdate.ExecuteNonQuery();
          BasePackage bo = DatabaseUtils.DBUtils.Commit();

          if (ToEmail) {
            // The first template row's email_text becomes the start of the mail body.
            TDataSetStruct tEmail = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select * from email_templates where email_type_id=" + 19));

            // The attachment's temp file is named from the company and partner names with invalid
            // path characters removed.
            string f = Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(GV.gv.Company.Name, "") + "_" + Functions.RemoveInvalidFilePathCharacters(cbxPartner.Text, "") + ".pdf";
            report.Export(pdfExport, f);
            try {
              #region multiple email
              Outlook.Application app = new Outlook.Application();
              Outlook.MailItem mailItem = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);

              // The recipient is the first email_to row for this header.
              TDataSetStruct tdsS = DatabaseUtils.DBUtils.GetDataSet(string.Format(@"select email_to as email from v_portfolio_payment_many where ppha_id ={0}", headerID));
              mailItem.To = tdsS.dataSet.Tables[0].Rows[0]["email"].ToString();

              Outlook.Attachment oAttach = mailItem.Attachments.Add(f, Outlook.OlAttachmentType.olByValue, 1, f);
              mailItem.Display(mailItem);
              // The template text goes in front of whatever body the displayed mail already holds.
              mailItem.HTMLBody = tEmail.dataSet.Tables[0].Rows[0]["email_text"].ToString() + mailItem.HTMLBody;
              // The temp file is deleted once it has been attached to the mail.
              File.Delete(f);

              MySqlCommand tDbCmdUpdateH = DatabaseUtils.DBUtils.CommandUpdate();
              // After the mail is opened, the header's date is set to the server's current date in
              // YYYYMMDD integer form and its user to the current user.
              tDbCmdUpdateH.CommandText = string.Format(@"update portfolio_payment_header set ppha_date_int=CAST(DATE_FORMAT(now(), '%Y%m%d') AS UNSIGNED), ppha_user_id=?ppha_user_id where ppha_id in({0})", headerID);
              tDbCmdUpdateH.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ppha_user_id", GV.gv.UserData.ID));
              TTransactionStruct tra1 = DatabaseUtils.DBUtils.BeginTransaction();
              tDbCmdUpdateH.Transaction = DatabaseUtils.DBUtils.dbTransaction;
              int ruc = tDbCmdUpdateH.ExecuteNonQuery();
              BasePackage bob1 = DatabaseUtils.DBUtils.Commit();

              #endregion
            } catch (Exception e) {
              // Mail failures are logged and shown but do not stop the rest of the method; one
              // message is kept for errors whose text contains this code and a general one for all
              // others.
              if (e.Message.Contains("0x80080005")) {
                DialogResult dr = gf.pMessage("Операторот не е инсталиран како нормален инсталациски пакет, Outlook клиентот не е инсталиран или не може да се пристапи до него. Слањето на е-пошта не е возможно.");
              } else {
                DialogResult dr = gf.pMessage("Слањето на е-пошта не е возможно.");
              }
              FileUtils.WriteInLogIMA("Sending email: " + e.Message);
            }
          }
        }
        // Without mail the prepared report goes to the shared print step with the current modifier
        // keys.
        dld.Close();
        if (!ToEmail)
          PrintReports.StartReport(report, true, ModifierKeys);
        #endregion
      } catch (Exception ex) {
        FileUtils.WriteInLogIMA("Portfolio: " + ex.Message);
        gf.pMessage("Креирањето на известувањето не е веќе можно.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      } finally {
        // Rollback is called on every exit and the progress window is disposed.
        BasePackage tBP = DatabaseUtils.DBUtils.Rollback();
        dld.Dispose();
      }
      // A failure caught above still reaches this line and returns true.
      return true;
    }

    /// <summary>
    /// Builds a comma-separated list of ei_id values from the selected rows: selecting items 7 and
    /// 12 gives "7,12", and no selection gives an empty string.
    /// </summary>
    private string GetIDs() {
      string g = "";
      foreach (DataGridViewRow item in grd.Rows) {
        if (item.Selected) {
          if (g=="")
            g = item.Cells["ei_id"].Value.ToString();
          else 
            g = g + "," + item.Cells["ei_id"].Value.ToString();
        }
      }
      return g;
    }

    /// <summary>
    /// Toggling the overdue filter reloads the item grid at once.
    /// </summary>
    private void chbConsiderExtraDays_CheckedChanged(object sender, EventArgs e) {
      CalculateGrid();
    }
  }
}
