/*
 * A dialog that shows the change history of one database record in a read-only grid. Setup stores
 * the record ID, table, key column and history type. When the form loads, pIDstore builds and runs
 * one of two queries: a per-table "_HIS" table filtered by a key column, or the shared History
 * table filtered by table name and record ID. It then drops restricted workflow rows, fills two
 * display columns per row through pCreateChangesPair, translates event codes and binds the result
 * to the grid. Grid layout is loaded under the form's Name when data is bound and saved under the
 * same key when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data;
namespace ima {
  /// <summary>
  /// Inherits the OK/Cancel panel and image list from Repository.dlgBase; OK is hidden, so the
  /// dialog is only closed, never confirmed.
  /// </summary>
  public class dlgHistory : Repository.dlgBase {
    // Required designer variable.
    private pComponents.pPanel pPanelMain;
    private pComponents.pDBGridViewSpecial_Ima2 dgHistory_tci;
    private pComponents.pPanel pPanel2;

    /// <summary>
    /// Record whose history is listed; -1 until Setup is called, so a dialog shown without Setup
    /// queries for record -1.
    /// </summary>
    private int _recID = -1;
    /// <summary>
    /// Chooses the query shape: true reads the table's own "_HIS" table, false reads the shared
    /// History table.
    /// </summary>
    private bool _oneColumn = false;
    /// <summary>
    /// Key column in the "_HIS" table; both the WHERE filter and the History alias use it in
    /// one-column mode.
    /// </summary>
    private string _columnName = "";
    /// <summary>
    /// Shown, translated, as the first part of the window title.
    /// </summary>
    private string _historyType = "";
    /// <summary>
    /// Used as a SQL identifier prefix in one-column mode, as a quoted string in the other, and as
    /// the switch key in pCreateChangesPair.
    /// </summary>
    private string _tableName = "";
    private System.ComponentModel.IContainer components = null;
  
    #region Constructors and destructors & Dispose
    /// <summary>
    /// The grid's Language is assigned here because the designer code sets it to null.
    /// </summary>
    public dlgHistory() {
      InitializeComponent();
      dgHistory_tci.Language = Utils.pLanguageClass.lngMain;      
    }

    #region private void dlgHistory_Load(object sender, System.EventArgs e) { - Load
  /// <summary>
  /// Passing -1 loads the grid without trying to select a particular row. Setup must already have
  /// run because the query reads the fields it sets.
  /// </summary>
  private void dlgHistory_Load(object sender, System.EventArgs e) { pIDstore(-1);
      Text = Utils.pLanguageClass.lngMain.TranslateOneValue(_historyType) + " - " + Utils.pLanguageClass.lngMain.TranslateOneValue("Historie");
    }
  #endregion private void dlgHistory_Load(object sender, System.EventArgs e) { - Load

    #region public void Setup(int RecID) { - Load
 /// <summary>
 /// Only stores values and runs no query; the data is read later, in the Load handler, so call this
 /// before showing the form.
 /// </summary>
 public void Setup(int RecID, bool OneColumn, string ColumnName, string historyType, string tableName) {
    _recID = RecID;
    _oneColumn = OneColumn;
    _columnName = ColumnName;
    _historyType = historyType;
    _tableName = tableName;
  }
  #endregion public void Setup(int RecID) { - Load

    #region private void pIDstore() { - Load
    /// <summary>
    /// oID is the History value of a row to select after loading; -1 skips the selection.
    /// </summary>
    private void pIDstore(int oID) {
      string SqlQuery = "";
      if (_oneColumn) {
        // The trailing columns are created empty with CAST so the loop can write translated text
        // into them later. "Column Name" is NULL in every row here, so each row later gets the
        // translated placeholder.
        SqlQuery = string.Format(@"SELECT {0}_HIS.{1} AS History, Date, DateEdit, Time, TimeEdit, PDFHisUser, users.User AS UserName, CAST('' AS CHAR(50)) AS ""Event Type"", CAST(NULL AS CHAR(100)) AS ""Column Name"", CAST('' AS CHAR(255)) AS ""Change with prefix"", CAST('' AS CHAR(255)) AS ""Change without prefix"" FROM `{0}_HIS` INNER JOIN {3}_PDF.users ON PDFHisUser = users.ID_users WHERE {1} = {2} ORDER BY {0}_HIS.{1} DESC, PDFHisTime DESC", _tableName, _columnName, _recID.ToString(), GV.gv.IMA_MainDBName);
      } else {
        // The table name is placed inside a double-quoted SQL string, so backslashes are doubled
        // first and quotes escaped after; reversing the order would double the backslashes added
        // for the quotes.
        SqlQuery = string.Format(@"SELECT History.ID AS History, Date, DateEdit, Time, TimeEdit, History.User, users.User AS UserName, Type AS ""Event Type"", Column1Name AS ""Column Name"", Column1Value, Column2Name, Column2Value, Column3Name, Column3Value, Column4Name, Column4Value, Column5Name, Column5Value, CAST('' AS CHAR(255)) AS ""Change with prefix"", CAST('' AS CHAR(255)) AS ""Change without prefix"" FROM History INNER JOIN {3}_PDF.users ON History.User = users.ID_users WHERE TableName = ""{0}"" AND RecordID = {2} ORDER BY History.ID DESC, History.Time DESC", (_tableName ?? "").Replace("\\", "\\\\").Replace("\"", "\\\""), _columnName, _recID.ToString(), GV.gv.IMA_MainDBName);
      }
		  // Runs the query through the shared database helper; a nonzero BasePackage.Result marks
		  // failure.
		  global::Utils.Definitions.TDataSetStruct tds =  DatabaseUtils.DBUtils.GetDataSet(SqlQuery);
			
			// On failure the error is logged and the grid is left unbound, but still focused.
			if (tds.BasePackage.Result != 0) {
				FileUtils.WriteInLogIMA("dlgHistory.pIDstore: "+ tds.BasePackage.LogMessage);
				dgHistory_tci.Focus();
				return;
			}

      // Only the first table of the result set is processed.
      DataTable tabRes = tds.dataSet.Tables[0];
      foreach (DataRow r in tabRes.Rows) {
        // Compares raw event codes, so this check has to run before the code is replaced by its
        // translation further down.
        if ((r["Event Type"].ToString() == "DOSX" || r["Event Type"].ToString() == "WFC") && !GV.gv.UserData.User_CanSeeSpecialWorkflowDescription) {
          // Rows of these two workflow types are deleted for users without the special-workflow
          // permission; the else branch only fills rows that are kept.
          r.Delete();
        } else {
          string c1 = "";
          string c2 = "";
          // pCreateChangesPair switches on the untranslated "Event Type", which is why the
          // translation comes after this call.
          pCreateChangesPair(r, out c1, out c2);
          r["Change with prefix"] = c1;
          r["Change without prefix"] = c2;
          r["Event Type"] = Utils.pLanguageClass.lngMain.TranslateOneValue(r["Event Type"].ToString());
          // A NULL column name marks a history entry with no column, and a translated placeholder
          // label is shown instead.
          if (r["Column Name"] == DBNull.Value) r["Column Name"] = Utils.pLanguageClass.lngMain.TranslateOneValue("Nový vztah");
        }
      }      
      // Restores the saved layout for this form's Name before binding; fCloseMe saves it under the
      // same key.
      GridFunctions.GetGridProperties(dgHistory_tci,Name);
      dgHistory_tci.Setup(tds.dataSet, "History", GV.gv.UserData.HeadersMultiline);            
      // Default sort is descending on the column whose caption is the translated time label, so
      // the newest entries come first.
      dgHistory_tci.InitialOrdering(Utils.pLanguageClass.lngMain.TranslateOneValue("Čas"), pCommon.TOrderType.desc);
      // Selects the row whose History value equals oID. The Load handler passes -1, so no row is
      // selected then.
      if(oID!=-1) dgHistory_tci.Locate("History", oID);       
      dgHistory_tci.Focus();        
    }
  #endregion private void pIDstore - ...

    #region private void pCreateChangesPair() { - Load
    /// <summary>
    /// Both outputs start empty and are changed only when the table name and event code match a
    /// case, so unknown combinations show blank change columns. Most cases copy Column1Value and
    /// Column2Value as they are; the others treat the stored values as IDs or integers and look up
    /// or format display text.
    /// </summary>
    private void pCreateChangesPair(DataRow r, out string changeWithPrefix, out string changeWithoutPrefix) {
      changeWithPrefix = "";
      changeWithoutPrefix = "";
      string type = r["Event Type"].ToString();
      switch (_tableName) {
        case "Smlouva":
          switch (type) {
            case "INS":
            case "UPD":
            case "DEL":
            case "CRN":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();
              break;            
          }
          break;
        case "Interní doklad":
          switch (type) {
            case "INS":
            case "UPD":
            case "DEL":
            case "Colision":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();              
              break;
            case "PointExportIN":
            case "PointExportOut":
            case "PointConnImport":
            case "PointConnExport":
              // These export and import events show the same translated sales-state label in both
              // columns and ignore the stored values.
              changeWithPrefix = Utils.pLanguageClass.lngMain.TranslateOneValue("Stav prodeje:");
              changeWithoutPrefix = Utils.pLanguageClass.lngMain.TranslateOneValue("Stav prodeje:");
              break;
            case "SCR":
            case "FIN":
            case "DOS1":
            case "DOS2":
            case "DOS3":
            case "DOS4":
            case "DOS5":
            case "DOS6":
            case "DOS7":
            case "DOS8":
            case "DOS9":
            case "DOS10":
            case "DOS11":
            case "DOX":
            case "DOSX":
            case "WFC":
            case "IDO":
            case "ISG":
            case "VLD":
            case "SIGN":
            case "CMP":
            case "OED":
            case "OOS":
            case "OOR":
            case "DEF":
            case "EDIThist":
            case "PP1":
            case "PP2":
            case "PP3":
            case "PP4":
            case "PP5":
            case "PP6":
            case "PP7":
            case "PP8":
            case "PP9":
            case "PP10":
            case "PP11":
            case "APP":
            case "PrivateEdit":
            case "PrivateAdd":
            case "IdenAdd":
            case "IdenEdit":
            case "IdenDel":
            case "IndenEdit":
            case "IndenAdd":
            case "IndenDel":
            case "IndenConfr":
            case "ConnNew":
            case "ConnEdit":
            case "ConnDel":
            case "ConnChange":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();              
              break;                      
          }
          break;
        case "Historie o smlouvách":
          switch (type) {
            case "INS":
            case "UPD":
            case "DEL":
            case "CRN":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();              
              break;            
          }
          break;
        case "Kontakty":
          switch (type) {
            case "INS":
            case "UPD":
            case "DEL":
            case "MERGE":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();              
              break;                      
          }
          break;
        case "Adresy":
          switch (type) {
            case "INS":
            case "UPD":
            case "DEL":
              changeWithPrefix = r["Column1Value"].ToString();
              changeWithoutPrefix = r["Column2Value"].ToString();              
              break;                      
          }
          break;
        case "Intern_Document_PDF":
          switch (type) {
            case "MERGE":
              // Stored values are address IDs. Each side is formatted only when it is not DBNull,
              // so a missing old or new value leaves that column empty.
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(r["Column1Value"])), false, false);
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(r["Column2Value"])), false, false);              
              break;
          }
          break;
        case "Intern_Payment":
          switch (type) {
            case "KONTAKT":
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Contact.GetPeopleName(Convert.ToInt32(r["Column1Value"]));
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Contact.GetPeopleName(Convert.ToInt32(r["Column2Value"]));              
              break;
            case "DUZP":
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Utils.gf.IntToDateS(Convert.ToInt32(r["Column1Value"]));
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Utils.gf.IntToDateS(Convert.ToInt32(r["Column2Value"]));              
              break;
            case "TIME":
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Utils.gf.IntToTime(Convert.ToInt32(r["Column1Value"]), false);
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Utils.gf.IntToTime(Convert.ToInt32(r["Column2Value"]), false);              
              break;
            case "TYPE":
              // The raw object is passed through without conversion, unlike the neighbouring
              // cases.
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Functions.GetTicketPaymentType(r["Column1Value"]);
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Functions.GetTicketPaymentType(r["Column2Value"]);
              break;
            case "CurrencyPrice":
              // Each ID triggers a separate query in CurrencyChange, so one query runs per row and
              // side.
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = CurrencyChange(Convert.ToInt32(r["Column1Value"]));
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = CurrencyChange(Convert.ToInt32(r["Column2Value"]));                
              break;
            case "ConfirmationType":
              // Values that GetObjValInt cannot read become -1; the number's text is then passed
              // through translation.
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Utils.pLanguageClass.lngMain.TranslateOneValue(FinFunc.GetObjValInt(r["Column1Value"], -1).ToString());
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Utils.pLanguageClass.lngMain.TranslateOneValue(FinFunc.GetObjValInt(r["Column2Value"], -1).ToString());
              break;
          }
          break;
        case "Contacts_Communication":
          switch (type) {
            case "INS":
            case "MOD":
            case "UPD":
              // Numeric values are formatted through Functions.MakeDouble; the MODEL case instead
              // treats them as price-list IDs.
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix = Functions.MakeDouble(r["Column1Value"]);
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = Functions.MakeDouble(r["Column2Value"]);
              break;
            case "MODEL":
              if (r["Column1Value"] != DBNull.Value) changeWithPrefix= GrillFunctions.GetGrillPriceLstString(Convert.ToInt32(r["Column1Value"]));
              if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix= GrillFunctions.GetGrillPriceLstString(Convert.ToInt32(r["Column2Value"]));
              break;
          }
          break;
        case "Contacts_Contact":
        case "Contacts_Address":
        case "Contacts_People":
          // These three tables have no inner event-type switch, so every event for them treats
          // both stored values as note-template IDs.
          if (r["Column1Value"] != DBNull.Value) changeWithPrefix = NotesFunctions.GetNoteTemplate( Convert.ToInt32(r["Column1Value"]) )  ;
          if (r["Column2Value"] != DBNull.Value) changeWithoutPrefix = NotesFunctions.GetNoteTemplate( Convert.ToInt32(r["Column2Value"]) );            
          break;
      }
    }
  #endregion private void pCreateChangesPair - ...

    #region private string GetStateText(int state) { - Load
    /// <summary>
    /// States 0 to 6 go through the translator; any other value returns an empty string without
    /// translation.
    /// </summary>
    private string GetStateText(int state) {
      switch (state) {
        case 0:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 1:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 2:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 3:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 4:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 5:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 6:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        default:
          return "";
      }
    }
  #endregion private string GetStateText(int state) { - Load

    #region private string GetShortStateText(int state) { - Load
    /// <summary>
    /// Same mapping as GetStateText but only for states 0 to 4; anything else returns empty.
    /// </summary>
    private string GetShortStateText(int state) {
      switch (state) {
        case 0:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 1:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 2:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 3:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        case 4:
          return Utils.pLanguageClass.lngMain.TranslateOneValue("");
        default:
          return "";
      }
    }
  #endregion private string GetShortStateText(int state) { - Load

    #region private string CurrencyChange(int po) { - Load
  /// <summary>
  /// Returns the Code column of the CurrencyChange row with this ID. A failed query, a missing row
  /// or a missing column logs the error and returns an empty string, so the grid cell stays blank
  /// instead of raising an error.
  /// </summary>
  private string CurrencyChange(int oID) {
    // get source table
    global::Utils.Definitions.TDataSetStruct dn = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM CurrencyChange WHERE ID_CurrencyChange={0}", oID));
		if (dn.BasePackage.Result != 0) {
			FileUtils.WriteInLogIMA("dlgCurrencyStory.CurrencyChange: "+ dn.BasePackage.LogMessage);
			return "";
		}
    try {
      // Rows[0] throws when no row matches, and the catch below turns that into an empty result.
      return dn.dataSet.Tables[0].Rows[0]["Code"].ToString();
    } catch (Exception ex) {
      FileUtils.WriteInLogIMA("dlgHistory.CurrencyChange: " + ex.Message);
      return "";
    }
  }
  #endregion private string CurrencyChange(int po) { - Load

    #region private string GetRecordValue(int recordID, ...) { - Load
    /// <summary>
    /// Reads valueColumn from the first row that History.GetOneDataRec returns for recordID. Any
    /// exception along the way, such as no row or an unknown column, is logged and yields an empty
    /// string.
    /// </summary>
    private string GetRecordValue(int recordID, string tableName, string keyColumn, string valueColumn) {
      string result;
      try {
        result = History.GetOneDataRec(tableName, keyColumn, recordID).dataSet.Tables[0].Rows[0][valueColumn].ToString();
      } catch (Exception ex) {
        FileUtils.WriteInLogIMA("dlgHistory.GetRecordValue: " + ex.Message);
        result = "";
      }
      return result;
    }
  #endregion private string GetRecordValue(int recordID, ...) { - Load

    #region private void fCloseMe(object sender, System.ComponentModel.CancelEventArgs e) { - Load
    /// <summary>
    /// Saves the grid layout under the form's Name so the next dialog restores it in pIDstore.
    /// </summary>
    private void fCloseMe(object sender, System.Windows.Forms.FormClosingEventArgs e) { GridFunctions.SaveGridProperties(dgHistory_tci,Name); }
  #endregion private void fCloseMe(object sender, System.ComponentModel.CancelEventArgs e) { - &&

  /// <summary>
  /// Opens the grid-property editor for the same settings key used for loading and saving.
  /// </summary>
  private void dgHistory_tci_pOnPropChangeClick(object sender, EventArgs e) {GridFunctions.EditGridProperties(dgHistory_tci,Name);}

    #region private void dgHistory_tci_CellDoubleClick(object sender, EventArgs e) { - CellDoubleClick
    /// <summary>
    /// Header cells report index -1, so the outer check ignores clicks on row or column headers.
    /// </summary>
    private void dgHistory_tci_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
      if (e.ColumnIndex > -1 && e.RowIndex > -1) {
        // The grid shows derived text in this column, but the viewer receives the raw Column1Value
        // and loads it as RTF; an empty raw value opens nothing.
        if (e.ColumnIndex == dgHistory_tci.Columns["Change with prefix"].Index && dgHistory_tci.Rows[e.RowIndex].Cells["Column1Value"].Value.ToString() != "") {
          dlgViewRtf fViewRtf = new dlgViewRtf();
          fViewRtf.rtbText.re.Rtf = dgHistory_tci.Rows[e.RowIndex].Cells["Column1Value"].Value.ToString();
          fViewRtf.ShowDialog();
          // A form shown with ShowDialog is only hidden when closed, so it is disposed explicitly
          // here.
          fViewRtf.Dispose();
        }
        // Same as above for the new-value side, reading the raw Column2Value.
        if (e.ColumnIndex == dgHistory_tci.Columns["Change without prefix"].Index && dgHistory_tci.Rows[e.RowIndex].Cells["Column2Value"].Value.ToString() != "") {
          dlgViewRtf fViewRtf = new dlgViewRtf();
          fViewRtf.rtbText.re.Rtf = dgHistory_tci.Rows[e.RowIndex].Cells["Column2Value"].Value.ToString();
          fViewRtf.ShowDialog();
          fViewRtf.Dispose();
        }
      }
    }
    #endregion private void dgHistory_tci_CellDoubleClick - &&

    #region Required designer variable.

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Designer components are released only on an explicit Dispose, not during finalization; the
      // base class handles the rest.
      if ( disposing )     if ( components != null ) components.Dispose();
      base.Dispose ( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHistory));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.pPanelMain = new pComponents.pPanel();
      this.dgHistory_tci = new pComponents.pDBGridViewSpecial_Ima2();
      this.pPanel2 = new pComponents.pPanel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanelMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgHistory_tci)).BeginInit();
      this.SuspendLayout();
      //
      // pPanel1
      //
      this.pPanel1.Location = new System.Drawing.Point(0, 619);
      this.pPanel1.Size = new System.Drawing.Size(979, 36);
      //
      // btnOK, btnCancel
      //
      this.btnOK.Visible = false;
      this.btnCancel.Image = global::ima.Properties.Resources.check2;
      this.btnCancel.Text = "Zavřít";
      //
      // pPanel3
      //
      this.pPanel3.Location = new System.Drawing.Point(779, 1);
      //
      // imlGridMenu
      //
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "");
      this.imlGridMenu.Images.SetKeyName(1, "");
      this.imlGridMenu.Images.SetKeyName(2, "");
      this.imlGridMenu.Images.SetKeyName(3, "");
      this.imlGridMenu.Images.SetKeyName(4, "");
      //
      // pPanelMain
      //
      this.pPanelMain.Controls.Add(this.dgHistory_tci);
      this.pPanelMain.Controls.Add(this.pPanel2);
      this.pPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanelMain.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanelMain.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanelMain.Location = new System.Drawing.Point(0, 0);
      this.pPanelMain.Name = "pPanel3";
      this.pPanelMain.Padding = new System.Windows.Forms.Padding(5);
      this.pPanelMain.Size = new System.Drawing.Size(979, 619);
      this.pPanelMain.TabIndex = 20;
      //
      // dgHistory_tci
      //
      this.dgHistory_tci.AllowUserToAddRows = false;
      this.dgHistory_tci.AllowUserToDeleteRows = false;
      this.dgHistory_tci.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgHistory_tci.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgHistory_tci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgHistory_tci.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgHistory_tci.DisplayBlobRectangle = true;
      this.dgHistory_tci.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgHistory_tci.GridSettings = grs;
      this.dgHistory_tci.HiddenFields = (System.Collections.Specialized.StringCollection)(resources.GetObject("dgHistory_tci.HiddenFields"));
      this.dgHistory_tci.HideFieldsSetAsHidden = true;
      this.dgHistory_tci.Language = null;
      this.dgHistory_tci.Location = new System.Drawing.Point(5, 10);
      this.dgHistory_tci.MenuImageList = null;
      this.dgHistory_tci.MultiSelect = false;
      this.dgHistory_tci.Name = "dgHistory_tci";
      this.dgHistory_tci.NoOrderFields = null;
      this.dgHistory_tci.OrderingColumnDiffColor = true;
      this.dgHistory_tci.ReadOnly = true;
      this.dgHistory_tci.RowTemplate.Height = 17;
      this.dgHistory_tci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgHistory_tci.ShowChecks = false;
      this.dgHistory_tci.ShowColProp = true;
      this.dgHistory_tci.ShowExport = true;
      this.dgHistory_tci.ShowZeros = true;
      this.dgHistory_tci.Size = new System.Drawing.Size(969, 604);
      this.dgHistory_tci.StandardTab = true;
      this.dgHistory_tci.TabIndex = 6;
      this.dgHistory_tci.WrapTitle = false;
      this.dgHistory_tci.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgHistory_tci_pOnPropChangeClick);
      this.dgHistory_tci.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgHistory_tci_CellDoubleClick);
      //
      // pPanel2
      //
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel2.Location = new System.Drawing.Point(5, 5);
      this.pPanel2.Name = "pPanel2";
      this.pPanel2.Size = new System.Drawing.Size(969, 5);
      this.pPanel2.TabIndex = 5;
      //
      // dlgHistory
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(979, 655);
      this.ControlBox = true;
      this.Controls.Add(this.pPanelMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgHistory";
      this.SaveSettings = true;
      this.Text = "Historie";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fCloseMe);
      this.Load += new System.EventHandler(this.dlgHistory_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pPanelMain, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanelMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgHistory_tci)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  #endregion Windows Form Designer generated code

    #endregion
  }
}
