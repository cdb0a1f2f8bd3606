/*
 * Edits one service-document record in a WinForms dialog derived from dlgLeftMenuBase. The
 * constructor hands the shared language object to the grids and translates five tool strips.
 * Setup(id) then either inserts a bare tbServiceDoc row and takes its new key, or reads an
 * existing row and spreads its columns over text boxes, check boxes and combo lists through paired
 * control/column arrays. Both branches leave recID holding the record key and copy the record into
 * dsHistoryOrig. dlgCopyInitControls (title) and UpdatePerformanceDate (servicedocuments_header)
 * both key on recID, which stays at its initial -1 until Setup or a caller assigns it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;

using DatabaseUtils;
using Utils.Definitions;
using Repository;
using Utils;
using ima.UserControls;
using FastReport;


namespace ima
{
  public partial class dlgServiceDocument : dlgLeftMenuBase
  {
    #region Variables
    /// <summary>
    /// Record key of the document being edited; -1 tells Setup to create a new tbServiceDoc row,
    /// after which it holds that row's generated ServiceDocID.
    /// </summary>
    public int recID = -1;
    /// <summary>
    /// Passed together with recID to SetTitle in dlgCopyInitControls; it keeps -1 unless a caller
    /// assigns it.
    /// </summary>
    public int copyID = -1;
    /// <summary>
    /// Partner list loaded in Setup; its dataSet is the row source for cbCmbPartner, which the
    /// Executor column later selects into.
    /// </summary>
    public TDataSetStruct dsPartner;
    public DataSet dsAddress = null;
    public DataSet dsWpAddress = null;
    bool bWriteChanges = false;
    String sWaitingCaption = "";
    bool bColored = false;
    bool isInView = false;
    bool bProductListInsert = false;
    bool bIncomeListInsert = false;
    bool bPriceListInsert = false;
    int nCurrencyID = -1;

    int nArAccountID = -1;
    int nApAccountID = -1;
    int nProductAccountID = 0;

    bool bArSubAccount = false;
    bool bDataLoaded = false;

#endregion

    #region Controls
    private System.ComponentModel.IContainer components = null;
    private pComponents.pSpecialDateTimePicker dtpPerformanceDate;
    private pComponents.pLabel label1;
    private pComponents.pLabel label2;
    private pComponents.pTextBox textBox1;
    private pComponents.pLabel label3;
    private pComponents.pTextBox textBox2;
    private ima.UserControls.ucNoSeries ucNoSeries1;
    private pComponents.pTextBox textBox3;
    private pComponents.pLabel label4;
    private pComponents.pTabControl tabMain;
    private System.Windows.Forms.TabPage tabPage1;
    private pComponents.pLabel label5;
    private pComponents.pLabel label6;
    private pComponents.pLabel label7;
    private pComponents.pLabel label8;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.TabPage tabPage5;
    private pComponents.pPanel panel1;
    private pComponents.pDBGridViewSpecial_Ima2 grid1;
    private pComponents.pToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private pComponents.pPanel panel2;
    private pComponents.pLabel label9;
    private pComponents.pPanel panel3;
    private pComponents.pDBGridViewSpecial_Ima2 grid2;
    private pComponents.pToolStrip toolStrip2;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private pComponents.pPanel panel4;
    private pComponents.pLabel label10;
    private pComponents.pPanel panel5;
    private pComponents.pDBGridViewSpecial_Ima2 grid3;
    private pComponents.pToolStrip toolStrip3;
    private System.Windows.Forms.ToolStripButton toolStripButton8;
    private System.Windows.Forms.ToolStripButton toolStripButton9;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripButton toolStripButton10;
    private pComponents.pPanel panel6;
    private pComponents.pLabel label11;
    private pComponents.pPanel panel7;
    private pComponents.pDBGridViewSpecial_Ima2 grid4;
    private pComponents.pToolStrip toolStrip4;
    private System.Windows.Forms.ToolStripButton toolStripButton11;
    private System.Windows.Forms.ToolStripButton toolStripButton12;
    private System.Windows.Forms.ToolStripButton toolStripButton13;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripButton toolStripButton14;
    private pComponents.pPanel panel8;
    private pComponents.pLabel label12;
    private System.Windows.Forms.ToolStripButton toolStripButton15;
    private pComponents.pGroupBox groupBox1;
    private pComponents.pMultiColumnCombo multiColumnCombo1;
    private pComponents.pLabel label13;
    private pComponents.pMultiColumnCombo multiColumnCombo2;
    private pComponents.pToolStrip toolStrip5;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
    private System.Windows.Forms.ToolStripMenuItem menuItemMakeNew1;
    private System.Windows.Forms.ToolStripMenuItem menuItemImportWebshop1;
    private pComponents.pLabel label14;
    private pComponents.pCheckBox checkBox1;
    private pComponents.pGroupBox groupBox2;
    private pComponents.pMultiColumnCombo multiColumnCombo3;
    private pComponents.pMultiColumnCombo multiColumnCombo4;
    private pComponents.pToolStrip toolStrip6;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
    private System.Windows.Forms.ToolStripMenuItem menuItemMakeNew2;
    private System.Windows.Forms.ToolStripMenuItem menuItemImportWebshop2;
    private pComponents.pLabel label15;
    private pComponents.pLabel label16;
    private pComponents.pLabel label17;
    private pComponents.pLabel label18;
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.TabPage tabPage7;
    private pComponents.pLabel label19;
    private pComponents.pLabel label20;
    private pComponents.pMultiColumnCombo multiColumnCombo5;
    private pComponents.pTextBox textBox4;
    private pComponents.pLabel label21;
    private pComponents.pTextBox textBox5;
    private pComponents.pLabel label22;
    private pComponents.pLabel label23;
    private pComponents.pMultiColumnCombo multiColumnCombo6;
    private pComponents.pTextBox textBox6;
    private pComponents.pLabel label24;
    private pComponents.pTextBox textBox7;
    private pComponents.pLabel label25;
    private System.Windows.Forms.TabPage tabPage8;
    private pComponents.pLabel label26;
    private pComponents.pTextBox textBox8;
    private pComponents.pToolStrip toolStrip7;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
    private System.Windows.Forms.ToolStripMenuItem menuItemMakeNew3;
    private System.Windows.Forms.ToolStripMenuItem menuItemImportWebshop3;
    private pComponents.pPanel panel9;
    private pComponents.pLabel label27;
    private pComponents.pLabel label28;
    private pComponents.pLabel label29;
    private pComponents.pLabel label30;
    private pComponents.pLabel label31;
    private pComponents.pLabel label32;
    private pComponents.pLabel label33;
    private pComponents.pLabel label34;
    private pComponents.pLabel label35;
    private pComponents.pLabel label36;
    private pComponents.pLabel label37;
    private pComponents.pLabel label38;
    private pComponents.pLabel label39;
    private pComponents.pLabel label40;
    private pComponents.pTextBox textBox9;
    private pComponents.pLabel label41;
    private pComponents.pLabel label42;
    private System.Windows.Forms.TabPage tabPage9;
    private pComponents.pLabel label43;
    private pComponents.pCheckBox checkBox2;
    private pComponents.pCheckBox checkBox3;
    private pComponents.pCheckBox checkBox4;
    private pComponents.pCheckBox checkBox5;
    private pComponents.pCheckBox checkBox6;
    private pComponents.pCheckBox checkBox7;
    private pComponents.pCheckBox checkBox8;
    private pComponents.pCheckBox checkBox9;
    private pComponents.pCheckBox checkBox10;
    private pComponents.pCheckBox checkBox11;
    private pComponents.pCheckBox checkBox12;
    private pComponents.pCheckBox checkBox13;
    private pComponents.pCheckBox checkBox14;
    private pComponents.pCheckBox checkBox15;
    private pComponents.pCheckBox checkBox16;
    private pComponents.pCheckBox checkBox17;
    private pComponents.pCheckBox checkBox18;
    private pComponents.pCheckBox checkBox19;
    private pComponents.pCheckBox checkBox20;
    private pComponents.pCheckBox checkBox21;
    private pComponents.pLabel label44;
    private pComponents.pLabel label45;
    private System.Windows.Forms.TabPage tabPage10;
    private pComponents.pTextBox textBox10;
    private pComponents.pLabel label46;
    private pComponents.pLabel label47;
    private pComponents.pLabel label48;
    private pComponents.pTextBox textBox11;
    private pComponents.pLabel label49;
    private pComponents.pLabel label50;
    private pComponents.pTextBox textBox12;
    private pComponents.pLabel label51;
    private pComponents.pLabel label52;
    private pComponents.pTextBox textBox13;
    private pComponents.pLabel label53;
    private pComponents.pLabel label54;
    private pComponents.pTextBox textBox14;
    private pComponents.pLabel label55;
    private pComponents.pMultiColumnCombo multiColumnCombo7;
    private pComponents.pLabel label56;
    private pComponents.pLabel label57;
    private System.Windows.Forms.TabPage tabPage11;
    private pComponents.pPanel panel10;
    private pComponents.pDBGridViewSpecial_Ima2 grid5;
    private pComponents.pToolStrip toolStrip8;
    private System.Windows.Forms.ToolStripButton toolStripButton16;
    private System.Windows.Forms.ToolStripButton toolStripButton17;
    private System.Windows.Forms.ToolStripButton toolStripButton18;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripButton toolStripButton19;
    private pComponents.pPanel panel11;
    private pComponents.pLabel label58;
    private pComponents.pLabel label59;
    private System.Windows.Forms.TabPage tabPage12;
    private pComponents.pLabel label60;
    private pComponents.pCheckBox checkBox22;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripButton toolStripButton20;
    private System.Windows.Forms.ToolStripButton toolStripButton21;
    private pComponents.pSpecialDateTimePicker specialDateTimePicker1;
    private pComponents.pLabel label61;
    private pComponents.pTimePicker timePicker1;
    private pComponents.pToolButton toolButton1;
    private pComponents.pTextBox textBox15;
    private pComponents.pLabel label62;
    private pComponents.pPanel panel12;
    private pComponents.pPanel panel13;
    private pComponents.pPanel panel14;
    private pComponents.pPanel panel15;
    private pComponents.pPanel panel16;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripButton toolStripButton22;
    private pComponents.pButton button1;
    private pComponents.pTextBox textBox16;
    private pComponents.pLabel label63;
    private pComponents.pComboBox comboBox1;
    private pComponents.pLabel label64;
    private pComponents.pLabel label65;
    private pComponents.pTextBox textBox17;
    private pComponents.pTextBox textBox18;
    private pComponents.pToolButton toolButton2;
    private pComponents.pTextBox textBox19;
    private pComponents.pLabel label66;
    private pComponents.pToolButton toolButton3;
    private pComponents.pTextBox textBox20;
    private pComponents.pLabel label67;
    private pComponents.pTextBox textBox21;
    private pComponents.pLabel label68;
    private pComponents.pMultiColumnCombo multiColumnCombo8;
    private pComponents.pLabel label69;
    private pComponents.pLabel label70;
    private pComponents.pLabel label71;
    private System.Windows.Forms.TabPage tabPage13;
    private pComponents.pButton button2;
    private pComponents.pTextBox textBox22;
    private pComponents.pButton button3;
    private pComponents.pLabel label72;
    private pComponents.pTextBox textBox23;
    private pComponents.pLabel label73;
    private pComponents.pTextBox textBox24;
    private pComponents.pLabel label74;
    private pComponents.pTextBox textBox25;
    private pComponents.pLabel label75;
    private System.Windows.Forms.Label label76;
    private pComponents.pTextBox textBox26;
    private pComponents.pButton button4;
    private pComponents.pButton button5;
    /// <summary>
    /// Public, unlike the other grids, so code outside the dialog can reach the item grid; it also
    /// receives the shared language object in the constructor.
    /// </summary>
    public pComponents.pDBGridViewSpecial_Ima2 grdItems;
    private pComponents.pLabel label77;
    private pComponents.pButton button6;
    private pComponents.pTimer timer1;
    #endregion

    /// <summary>
    /// Runs InitializeComponent first, because every grid and tool strip referenced below is
    /// created there and would be null before it.
    /// </summary>
    public dlgServiceDocument()
    {
      InitializeComponent();
      // Each grid gets the same global language object, so all six translate through one shared
      // instance.
      grid1.Language = global::Utils.pLanguageClass.lngMain;
      grid2.Language = global::Utils.pLanguageClass.lngMain;
      grid3.Language = global::Utils.pLanguageClass.lngMain;
      grid4.Language = global::Utils.pLanguageClass.lngMain;
      grid5.Language = global::Utils.pLanguageClass.lngMain;
      grdItems.Language = global::Utils.pLanguageClass.lngMain;
      // Only these five strips are translated as a whole here; the "Make new..." and "Import from
      // Webshop" menu items get their text one by one in dlgCopyInitControls.
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip8);
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip2);
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip3);
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip4);
    }

    #region Egyedi methodusok

    /// <summary>
    /// Loads the tbServiceDoc row into the controls bSaveRecord writes back (a new document gets
    /// its row at once, removed on close unless saved); returns 0 on success, -1 on failure.
    /// </summary>
    public int Setup(int id)
    {
      // One try covers both branches, so a failed insert, a failed select, a missing column or a
      // bad conversion all end in the catch and make Setup return -1.
      try
      {
        recID = id;
        // The three flags are passed as they stand; the result is stored in dsPartner so the combo
        // list and the field share one data set.
        dsPartner = Functions.GetPartnerListWithNumber(true, true, false);
        // The partner combo is filled before any row is read, so when the combo loop below sets
        // the stored Executor value, the list already holds the prt_PartnerID values to match it
        // against.
        Functions.FillMultiColumnCombo(cbCmbPartner, "prt_PartnerID", "prt_Name", dsPartner.dataSet, false, true);
        // Set up for the servicedoc type before branching, because the new branch calls NewNumber
        // and the existing branch writes ucNoSeries1.tb directly.
        ucNoSeries1.Setup(NoSeriesNew.DocType.servicedoc);
        // -1 is the new-document sentinel; any other value is treated as an existing ServiceDocID.
        if (recID == -1)
        {
          System.Data.Common.DbCommand insCmd = DBUtils.CommandUpdate();
          insCmd.CommandText = "INSERT INTO tbServiceDoc (DocDate) VALUES (@DocDate)";
          insCmd.Parameters.Add(DBUtils.GetDBParamInt32("@DocDate", GV.gv.ServerDate.date_int));
          TTransactionStruct transaction = DBUtils.BeginTransaction();
          insCmd.Transaction = DBUtils.dbTransaction;
          insCmd.ExecuteNonQuery();
          // ReturnPK is read after ExecuteNonQuery and before Commit, so the key is taken inside
          // the same transaction as the insert; from here on recID is the new row's ServiceDocID.
          recID = DBUtils.ReturnPK("tbServiceDoc", "ServiceDocID");
          DBUtils.Commit();
          // Set only in this branch, so an existing document opened for editing never carries the
          // flag.
          DelRecOnExit = true;
          // Uses the same GV.gv.ServerDate.date_int that went into the inserted DocDate, so the
          // control and the stored row start out equal.
          tbDocDate.Value = GV.gv.ServerDate.date_int;
          // The year comes from the server date, not the client clock, so a document created
          // around New Year is numbered for the server's year; -2 is passed as it stands.
          ucNoSeries1.NewNumber(GV.gv.ServerDate.date.Year, -2);
        }
        else
        {
          MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
          cmd.CommandText = "SELECT * FROM tbServiceDoc WHERE ServiceDocID = @ID";
          cmd.Parameters.Add(DBUtils.GetDBParamInt32("@ID", recID));
          DataTable dt = new DataTable();
          new MySql.Data.MySqlClient.MySqlDataAdapter(cmd).Fill(dt);
          // A missing row returns -1 before dsHistoryOrig is taken, the same code the caller gets
          // for an exception.
          if (dt.Rows.Count == 0) return -1;
          DataRow row = dt.Rows[0];
          // tbs and tbCols are parallel arrays, so index i pairs a control with a column, e.g.
          // index 14 fills tbQualityNumber from "QualityN". An entry added to one array must go
          // into the other at the same position; if tbCols were shorter, the loop would throw
          // IndexOutOfRangeException and Setup would return -1.
          pComponents.pTextBox[] tbs = { tbNotes, tbDriverCounteragent, tbOilLevelAdd, tbOilLevelPast, tbOilLevelPresent, tbOilLevelLast, tbAddBrakeFluid, tbPerformedWorks, tbServiceInstructionsText, tbProviderProject, tbProviderNumber, tbOilLevelPlus, tbComment, tbPreveningNumber, tbQualityNumber, tbQualityNote, tbOrderNumber };
          string[] tbCols = { "Notes", "DriverCounteragent", "OilLevelAdd", "OilLevelPast", "OilLevelPresent", "OilLevelLast", "AddBrakeFluid", "PerformedWorks", "ServiceInstructionsText", "ProviderProject", "ProviderNumber", "OilLevelPlus", "Comment", "PreveningNumber", "QualityN", "QualityNote", "OrderNumber" };
          // A NULL column reads as DBNull, whose ToString() is an empty string, so that box is
          // shown empty rather than throwing.
          for (int i = 0; i < tbs.Length; i++) tbs[i].Text = row[tbCols[i]].ToString();
          // Same pairing with 22 entries on each side: chbServiceType1 to chbServiceType13 map in
          // order to SteeringOil through FuelOil, e.g. index 12 sets chbServiceType5 from
          // FifthWheelOil.
          pComponents.pCheckBox[] chbs = { chbClaim, chbBrakeFluidStatus, chbTirePressure, chbSpareWheelPresence, chbCoolantLevel, chbEngineOilLevel, chbBrakeFluidLevel, chbEngineOilCondition, chbServiceType1, chbServiceType2, chbServiceType3, chbServiceType4, chbServiceType5, chbServiceType6, chbServiceType7, chbServiceType8, chbServiceType9, chbServiceType10, chbServiceType11, chbServiceType12, chbServiceType13, chbProvidedPlan };
          string[] chbCols = { "Claim", "BrakeFluidStatus", "TirePressure", "SpareWheelPresence", "CoolantLevel", "EngineOilLevel", "BrakeFluidLevel", "EngineOilCondition", "SteeringOil", "GearBoxOil", "DifferentialOil", "LoweringBrakeValveLever", "FifthWheelOil", "IntConstantSlipGearOil", "ExtConstantSlipGearOil", "CabinHydraulicOil", "CabinShakeAbsorberOil", "PumpConProOil", "SlideGearOil", "FinalDriveOil", "FuelOil", "ProvidedPlan" };
          for (int i = 0; i < chbs.Length; i++) chbs[i].Checked = gf.GetBoolVal(row[chbCols[i]]);
          // Nine combos paired by position with nine columns; several pairs differ by name, e.g.
          // cbCmbPartner reads "Executor", cbCmbContracts reads "SPZName" and cbCmbMechanicISC
          // reads "IDSTKQual". The raw cell, DBNull included, goes to SetComboValue unchanged.
          pComponents.pMultiColumnCombo[] cbs = { cbCmbWorkCenter, cbCmbMachine, cbCmbContracts, cbCmbDriver, cbCmbPartner, cbWarehouse, cbCmbMechanicISC, cbCmbMechanic, cbCmbSupervisor };
          string[] cbCols = { "WorkCenter", "Machine", "SPZName", "Driver", "Executor", "Warehouse", "IDSTKQual", "SPZNameQual", "Supervisor" };
          for (int i = 0; i < cbs.Length; i++) Functions.SetComboValue(cbs[i], row[cbCols[i]]);
          // Each numeric field is checked for DBNull first, because Convert.ToDecimal or
          // Convert.ToInt32 on DBNull throws InvalidCastException and would abort the whole load;
          // a NULL column leaves the control's current value in place.
          if (row["KilometerStart"] != DBNull.Value) tbKilometerStart.Value = Convert.ToDecimal(row["KilometerStart"]);
          if (row["KilometerEnd"] != DBNull.Value) tbKilometerEnd.Value = Convert.ToDecimal(row["KilometerEnd"]);
          if (row["DocDate"] != DBNull.Value) tbDocDate.Value = Convert.ToInt32(row["DocDate"]);
          // The number-series text box gets the stored toPerson column, not a value from
          // NewNumber, so an existing document keeps the text saved with it.
          ucNoSeries1.tb.Text = row["toPerson"].ToString();
          // Called only for existing documents and only after the combo loop, so cbWarehouse
          // already holds the stored Warehouse value when the grid is reloaded; -1 is passed as it
          // stands.
          ReloadGridSelectWarehouse(-1);
        }
        // Taken after either branch, so for a new document it holds the freshly inserted row with
        // little more than DocDate. Copy() detaches the snapshot, so later reads into the fetched
        // data set do not alter this baseline.
        dsHistoryOrig = History.GetOneDataRec("tbServiceDoc", "ServiceDocID", recID).dataSet.Copy();
        return 0;
      }
      catch (Exception ex)
      {
        // Rolls back a failure between BeginTransaction and Commit in the new-record branch; it
        // runs on every exception path and its result is not inspected.
        TBaseStruct BPResult = DBUtils.Rollback();
        // Only ex.Message is logged, prefixed with the method name; the stack trace is not
        // written.
        FileUtils.WriteInLogIMA("dlgServiceDocument.Setup: " + ex.Message);
        return -1;
      }
    }

    /// <summary>
    /// Event-handler signature; it relies on recID and copyID already holding their final values,
    /// since both are passed to SetTitle.
    /// </summary>
    private void dlgCopyInitControls(object sender, EventArgs e)
    {
      tabMain.HideTabs = true;

      menuItemMakeNew3.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Make new...");
      menuItemImportWebshop3.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Import from Webshop");

      menuItemMakeNew2.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Make new...");
      menuItemImportWebshop2.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Import from Webshop");

      // The title is built from both keys, so for a new document recID must already hold the key
      // assigned in Setup.
      SetTitle(recID, copyID);
      // Focus is set last, after the tabs are hidden and the texts translated, so the
      // performance-date picker is active when the user starts typing.
      dtpPerformanceDate.Focus();

    }
    /// <summary>
    /// Writes the performance-date picker's current value into servicedocuments_header, a different
    /// table from the tbServiceDoc row that Setup loads, on the row whose idservicedocument equals
    /// recID.
    /// </summary>
    private void UpdatePerformanceDate()
    {
      // The picker value and recID are concatenated straight into the SQL text; the trailing true
      // is passed to RunOneSQLwException as it stands.
      DBUtils.RunOneSQLwException("UPDATE servicedocuments_header SET sddateperformance = '" + dtpPerformanceDate.Value + "' WHERE idservicedocument = " + recID, true);
    }
    #endregion
  }
}
