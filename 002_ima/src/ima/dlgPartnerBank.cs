/*
 * Shows a modal dialog that creates or edits one PartnerBankAccount row belonging to a partner or
 * an employee. Setup must run before ShowDialog: it stores the record and owner ids, fills the
 * bank and currency combos, and loads the existing row into the controls when an id is given. The
 * OK handler requires a SWIFT value and looks for other accounts with the same normalised SWIFT,
 * asking the user to confirm if one exists. It then runs an INSERT or UPDATE inside a DBUtils
 * transaction and closes the dialog. Two small buttons open sub-dialogs to add a bank or currency,
 * reload the matching combo and select the new entry.
 */
namespace ima
{
  using System;
  using System.Windows.Forms;
  using System.Data;
  using pCommon;
  using pComponents;
  using DatabaseUtils;
  using Utils;
  using Utils.Definitions;
  
  /// <summary>
  /// Dialog for a partner bank account.
  /// </summary>
  public class dlgPartnerBank: Repository.dlgBase
  {
    /// <summary>
    /// Input for the SWIFT code; its TextChanged event also refreshes
    /// lblPartnerBankAccountNumberFormatted.
    /// </summary>
    private pTextBox tSWIFTID;
    private pLabel lblName;
    private pLabel pLabel2;
    private pMultiColumnCombo cbxBank;
    private pTextBox tbPartnerBankAccountNumber;
    private pLabel pLabel4;
    private pTextBox tbPartnerBankAccountIban;
    private pLabel pLabel5;
    private pMultiColumnCombo cbxCurrency;
    private pLabel pLabel6;
    private pToolButton cmdNewCurrency;
    private pToolButton cmdNewBank;
    private pLabel lblPartnerBankAccountNumberFormatted;
    
    /// <summary>
    /// -1 means a new record; after a successful insert it holds the generated
    /// PartnerBankAccountID.
    /// </summary>
    public int recID = -1;
    public int copyID = -1;
    /// <summary>
    /// -1 means no owner of that kind; these values pick the duplicate-check scope and are written
    /// only on insert.
    /// </summary>
    public int partnerID = -1;
    public int employeeID = -1;
    
    public dlgPartnerBank()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returns 0 on success and -1 when the load query reports a nonzero Result or anything throws
    /// (the error is logged). If recID matches no row, Rows[0] throws and the catch returns -1.
    /// </summary>
    public int Setup(int id, int PartnerID, int EmployeeID)
    {      
      try
      {        
        recID = id;        
        partnerID = PartnerID;
        employeeID = EmployeeID;
               
        // This bank query is repeated in cmdBank_Click, and the currency query in
        // cmdCurrency_Click; keep the copies in step.
        Functions.FillMultiColumnCombo(cbxBank, "BankID", "Name", "SELECT id AS BankID, ce_banka_naziv AS Name, ce_banka_sifra AS SwiftID FROM bank_master_data WHERE DELETED = 0", false, true);         
        Functions.FillMultiColumnCombo(cbxCurrency, "CurrencyID", "Name", "SELECT id AS CurrencyID, name AS Name, sign FROM currency WHERE DELETED = 0", false, true);         

        // A new record leaves every field empty and both combos with no value set.
        if (recID == -1)
        {
          return 0;
        }
        else
        {          
          TDataSetStruct tmp = DBUtils.GetDataSet(@"
            SELECT 
            PartnerBankAccount.*
            FROM 
            PartnerBankAccount
            WHERE
            PartnerBankAccount.PartnerBankAccountID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
          if (tmp.BasePackage.Result != 0)
            return -1;
          
          DataRow row = tmp.dataSet.Tables[0].Rows[0];          
          SetControls(row);          
        }

        return 0;
      }
      catch (Exception zE)
      {
        FileUtils.WriteInLogIMA("dlgPartnerBank Setup: " + zE.Message);
        return -1;
      }
    }
    
    /// <summary>
    /// Copies the loaded row into the controls; the combos are set by key value, not by display
    /// text.
    /// </summary>
    private void SetControls(DataRow row)
    {
      tSWIFTID.Text = row["SWIFTID"].ToString();      
      tbPartnerBankAccountNumber.Text = row["PartnerBankAccountNumber"].ToString();
      tbPartnerBankAccountIban.Text = row["PartnerBankAccountIban"].ToString();

      Functions.SetComboValue(cbxBank,  row["BankID"]);        
      Functions.SetComboValue(cbxCurrency, row["CurrencyID"]);      
    }
    
    #region Event Methods

    /// <summary>
    /// Sets the title from recID and copyID, then puts focus on the SWIFT box.
    /// </summary>
    private void dlgSeqe_Load(object sender, EventArgs e)
    {
      SetTitle(recID, copyID);
      bool b0 = tSWIFTID.Focus();
    }
        
    /// <summary>
    /// Validates, checks for duplicates, saves, and closes with OK; any early return keeps the
    /// dialog open.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      // A value made only of spaces counts as empty.
      if (tSWIFTID.Text.Trim() == "")
      {
        DialogResult res = gf.pMessage(
          "Моля, описете SWIFT идентификацията на банката!", 
          MessageBoxButtons.OK, MessageBoxIcon.Warning);
        bool b0 = tSWIFTID.Focus();
        return;
      }

      #region Проверка дали SWIFT кодът вече съществува
      string zqSelect = "";

      // If both owner ids are set, the employee filter wins because it is assigned last.
      if (partnerID != -1)
        zqSelect = " AND PartnerID IS NOT NULL";

      if (employeeID != -1)
        zqSelect = " AND EmployeeID IS NOT NULL";
        
      // Stored SwiftId values have spaces, '-', '.' and '/' stripped before the compare, while the
      // typed value only loses its spaces. For example, stored "ABCD-EF GH" becomes "ABCDEFGH" and
      // matches typed "ABCD EFGH". {1} excludes the record being edited.
      string zq = @"
        SELECT PartnerBankAccountID, SwiftId, SwiftId AS Swift,
        CONCAT_WS(' ', e.Empl_NameFirst, e.Empl_NameLast1) AS EmployeeName
        FROM
        PartnerBankAccount
        LEFT JOIN Employee e ON e.Empl_ID = PartnerBankAccount.EmployeeID
        WHERE 
        REPLACE(
          REPLACE(
            REPLACE(
              REPLACE(SwiftId, ' ', ''), '-', ''), '.', ''), '/', '') = '{0}' AND 
        PartnerBankAccountID <> {1} {2}";

      // Backslashes and single quotes are doubled so the typed text stays inside the SQL string
      // literal.
      zq = String.Format(zq,
        tSWIFTID.Text.Replace(" ", "").Replace("\\", "\\\\").Replace("'", "''"),
        recID,
        zqSelect,
        Functions.EmployeeNameSQL("", "EmployeeName", "Employee"));

      TDataSetStruct mdsError = DBUtils.GetDataSet(zq);  
      if (mdsError.dataSet.Tables[0].Rows.Count > 0)
      {              
        // Only the first match is reported; for employee accounts the message names that employee
        // instead.
        string zmessage = String.Format(gf.tr("Този SWIFT вече съществува! {0}"), mdsError.dataSet.Tables[0].Rows[0]["Swift"]);

        if (employeeID != -1)
          zmessage = String.Format(gf.tr("Този SWIFT е при вече съществуващ служител: {0}"), mdsError.dataSet.Tables[0].Rows[0]["EmployeeName"]);
          
        // Only Yes goes on to save; No and Cancel return to the SWIFT box.
        if ( gf.pMessage( zmessage, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes )
        {            
          bool b1 = tSWIFTID.Focus();
          return;        
        }               
      }      
      #endregion
      
      #region Запис на банковата сметка
      
      System.Data.Common.DbCommand cmd = null;

      // An update never changes the owning partner or employee, because those columns are only set
      // on insert.
      if (recID != -1)
      { 
        cmd = DBUtils.CommandUpdate();
        
        cmd.CommandText = "UPDATE PartnerBankAccount SET " +
          " SwiftID = @SwiftID " +
          ", PartnerBankAccountNumber = @PartnerBankAccountNumber " +
          ", PartnerBankAccountIban = @PartnerBankAccountIban " +
          ", BankID = @BankID " +
          ", CurrencyID = @CurrencyID " +
          " WHERE PartnerBankAccountID = " + recID.ToString();
      }
      else
      { 
        cmd = DBUtils.CommandInsert();          
        cmd.CommandText = "INSERT INTO PartnerBankAccount ( " +
            " PartnerID " +
            " , EmployeeID " +
            " , SwiftID " +
            " , PartnerBankAccountNumber " +
            " , PartnerBankAccountIban " +
            " , BankID " +
            " , CurrencyID " +
            " ) " +
          " VALUES ( " +
            " @PartnerID " +
            " , @EmployeeID " +
            " , @SwiftID " +
            " , @PartnerBankAccountNumber " +
            " , @PartnerBankAccountIban " +
            " , @BankID " +
            " , @CurrencyID " + 
            " ) " ;
            
         cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("PartnerID", partnerID));                  
         cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("EmployeeID", employeeID));                       
      }
      
      // These five parameters are shared by both the INSERT and the UPDATE text.
      cmd.Parameters.Add(DBUtils.GetDBParamString("SwiftID", tSWIFTID.Text));
      cmd.Parameters.Add(DBUtils.GetDBParamString("PartnerBankAccountNumber", tbPartnerBankAccountNumber.Text));
      cmd.Parameters.Add(DBUtils.GetDBParamString("PartnerBankAccountIban", tbPartnerBankAccountIban.Text));
      cmd.Parameters.Add(DBUtils.GetDBParamInt32("BankID", cbxBank.SelectedValue));    
      cmd.Parameters.Add(DBUtils.GetDBParamInt32("CurrencyID", cbxCurrency.SelectedValue));          
      
      try
      {    
        // The transaction must be started before DBUtils.dbTransaction is attached to the command.
        TTransactionStruct ts = DBUtils.BeginTransaction();
        cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
      
        int iRowsAffected = cmd.ExecuteNonQuery();        
        if (recID == -1)
        {
          // The new key is read inside the same transaction, before Commit, so recID is valid for
          // callers after OK.
          recID = DBUtils.ReturnPK("PartnerBankAccount", "PartnerBankAccountID");      
        }
        
        TBaseStruct bs = DBUtils.Commit();
      }
      catch(Exception zE)
      {        
        // Every failure rolls back. A duplicate-key error keeps the dialog open with focus on
        // SWIFT; other errors are only logged.
        TBaseStruct bs = DBUtils.Rollback();
        if (Functions.IsDuplicate(zE.Message))
        {
          bool b2 = tSWIFTID.Focus();
          return;
        }
        
        FileUtils.WriteInLogIMA("dlgPartnerBank save: " + zE.Message);      
      }
      #endregion
      
      // Setting DialogResult closes the modal dialog.
      DialogResult = DialogResult.OK;
    }
    
    /// <summary>
    /// SyncGrid stays false while the currency sub-dialog is open and is restored in finally. Setup
    /// returning 0 shows the dialog, and -1 shows the insert error. On OK the combo is reloaded
    /// before selecting d.recID, so the new id is already in the list.
    /// </summary>
    private void cmdCurrency_Click(object sender, EventArgs e)
    {
      // Създаване на нова валута
      dlgCurrency d = new dlgCurrency();
      try
      {
        SyncGrid = false;
        int res = d.Setup();
        if (res == 0)
        {          
          // отваряме формат за въвеждане на данните - трябва да се добави първо         
          DialogResult r = d.ShowDialog();
          if (d.DialogResult == DialogResult.OK)
          {          
            Functions.FillMultiColumnCombo(cbxCurrency, "CurrencyID", "Name", "SELECT id AS CurrencyID, name AS Name, sign FROM currency WHERE DELETED = 0", false, true);         
            cbxCurrency.SelectedValue = d.recID;
          }
        }
        else if (res == -1)
        {
          Functions.ShowInsertError();
        }
      }
      catch (Exception ex)
      {
        DialogResult r = gf.pMessage("Възникна грешка, моля да опитате отново. Ако грешката се повтори се обадете на IS.", 
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        // напишем в лога на грешката.
        FileUtils.WriteInLogIMA("dlgPartnerBank cmdNewCurrency_Click: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        d.Dispose();
      }
    }

    /// <summary>
    /// Unlike the currency handler, any nonzero Setup result here shows the insert error. The
    /// sub-dialog is disposed in finally on every path.
    /// </summary>
    private void cmdBank_Click(object sender, EventArgs e)
    {
      // Създаване на нова банка
      dlgBankMasterData dlgBank = new dlgBankMasterData();
      try
      {        
        int res = dlgBank.Setup(-1);
        if (res == 0)
        {          
          // отваряме формат за въвеждане на данните - трябва да се добави първо         
          DialogResult r = dlgBank.ShowDialog();
          if (dlgBank.DialogResult == DialogResult.OK)
          {          
            Functions.FillMultiColumnCombo(cbxBank, "BankID", "Name", "SELECT id AS BankID, ce_banka_naziv AS Name, ce_banka_sifra AS SwiftID FROM bank_master_data WHERE DELETED = 0", false, true);         
            Functions.SetComboValue(cbxBank, dlgBank.recID);
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult r = gf.pMessage("Възникна грешка, моля да опитате отново. Ако грешката се повтори се обадете на IS.", 
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        // напишем в лога на грешката.
        FileUtils.WriteInLogIMA("MBankAccount cmdNewBankak_Click: " + ex.Message);
      }
      finally
      {
        dlgBank.Dispose();
      }
    }
    
    /// <summary>
    /// Wired to tSWIFTID.TextChanged. It removes spaces and inserts a space at index 8, then at
    /// index 17 of the already lengthened string, giving groups of eight. For example,
    /// "ABCDEFGH12345678XY" becomes "ABCDEFGH 12345678 XY".
    /// </summary>
    private void tbPartnerBankAccountNumber_TextChanged(object sender, EventArgs e)
    {
        try
        {
          string ziban = tSWIFTID.Text.Replace(" ", "");
          
          if (ziban.Length > 8)
          {          
              ziban = ziban.Insert(8, " ");            
          }
          
          if (ziban.Length > 17)
            ziban = ziban.Insert(17, " ");

          lblPartnerBankAccountNumberFormatted.Text = ziban;
        }
        catch
        {           
           // If formatting throws, the label falls back to the raw SWIFT text.
           lblPartnerBankAccountNumberFormatted.Text = tSWIFTID.Text;
        }
    }
    #endregion
    
    #region Component Designer generated code
    /// <summary>
    /// Holds designer components; Dispose releases them only when disposing is true, then lets the
    /// base dialog clean up.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The OK button, both add buttons, the SWIFT TextChanged event and Load are
    /// bound to their handlers here, so renaming a handler means updating these bindings.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerBank));
      this.tSWIFTID = new pComponents.pTextBox();
      this.lblName = new pComponents.pLabel();
      this.pLabel2 = new pComponents.pLabel();
      this.cbxBank = new pComponents.pMultiColumnCombo();
      this.tbPartnerBankAccountNumber = new pComponents.pTextBox();
      this.pLabel4 = new pComponents.pLabel();
      this.tbPartnerBankAccountIban = new pComponents.pTextBox();
      this.pLabel5 = new pComponents.pLabel();
      this.cbxCurrency = new pComponents.pMultiColumnCombo();
      this.pLabel6 = new pComponents.pLabel();
      this.cmdNewCurrency = new pComponents.pToolButton();
      this.cmdNewBank = new pComponents.pToolButton();
      this.lblPartnerBankAccountNumberFormatted = new pComponents.pLabel();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 170);
      this.pPanel1.Size = new System.Drawing.Size(625, 36);
      this.pPanel1.TabIndex = 6;
      // 
      // btnOK
      // 

      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(425, 1);
      this.pPanel3.TabIndex = 0;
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
      // tSWIFTID
      // 
      this.tSWIFTID.BackColor = System.Drawing.Color.White;
      this.tSWIFTID.DefaultValue = double.NaN;
      this.tSWIFTID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tSWIFTID.ForeColor = System.Drawing.Color.Black;
      this.tSWIFTID.Location = new System.Drawing.Point(12, 35);
      this.tSWIFTID.MaxLength = 30;
      this.tSWIFTID.Name = "tSWIFTID";
      this.tSWIFTID.pColor = System.Drawing.Color.White;
      this.tSWIFTID.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tSWIFTID.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tSWIFTID.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tSWIFTID.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tSWIFTID.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tSWIFTID.pText1 = "";
      this.tSWIFTID.pText2 = "";
      this.tSWIFTID.pText3 = "";
      this.tSWIFTID.pType = TEditType.etText;
      this.tSWIFTID.Size = new System.Drawing.Size(302, 22);
      this.tSWIFTID.TabIndex = 0;
      this.tSWIFTID.Value = "";
      this.tSWIFTID.TextChanged += new System.EventHandler(this.tbPartnerBankAccountNumber_TextChanged);
      // 
      // lblName
      // 
      this.lblName.Int1 = 0;
      this.lblName.Location = new System.Drawing.Point(12, 15);
      this.lblName.Name = "lblName";
      this.lblName.pText1 = "";
      this.lblName.pText2 = "";
      this.lblName.pText3 = "";
      this.lblName.Size = new System.Drawing.Size(187, 17);
      this.lblName.TabIndex = 5;
      this.lblName.Text = "SWIFT код на банката:";
      this.lblName.UseCompatibleTextRendering = true;
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(320, 15);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(119, 17);
      this.pLabel2.TabIndex = 6;
      this.pLabel2.Text = "Банка:";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // cbxBank
      // 
      this.cbxBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxBank.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxBank.columnNames")));
      this.cbxBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxBank.FormattingEnabled = true;
      this.cbxBank.Location = new System.Drawing.Point(320, 35);
      this.cbxBank.Name = "cbxBank";
      this.cbxBank.Size = new System.Drawing.Size(271, 23);
      this.cbxBank.TabIndex = 2;
      // 
      // tbPartnerBankAccountNumber
      // 
      this.tbPartnerBankAccountNumber.BackColor = System.Drawing.Color.White;
      this.tbPartnerBankAccountNumber.DefaultValue = double.NaN;
      this.tbPartnerBankAccountNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountNumber.ForeColor = System.Drawing.Color.Black;
      this.tbPartnerBankAccountNumber.Location = new System.Drawing.Point(12, 127);
      this.tbPartnerBankAccountNumber.MaxLength = 28;
      this.tbPartnerBankAccountNumber.Name = "tbPartnerBankAccountNumber";
      this.tbPartnerBankAccountNumber.pColor = System.Drawing.Color.White;
      this.tbPartnerBankAccountNumber.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountNumber.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbPartnerBankAccountNumber.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbPartnerBankAccountNumber.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountNumber.pText1 = "";
      this.tbPartnerBankAccountNumber.pText2 = "";
      this.tbPartnerBankAccountNumber.pText3 = "";
      this.tbPartnerBankAccountNumber.pType = TEditType.etText;
      this.tbPartnerBankAccountNumber.Size = new System.Drawing.Size(213, 22);
      this.tbPartnerBankAccountNumber.TabIndex = 3;
      this.tbPartnerBankAccountNumber.Value = "";
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(12, 107);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(187, 17);
      this.pLabel4.TabIndex = 9;
      this.pLabel4.Text = "Сметка в банката:";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // tbPartnerBankAccountIban
      // 
      this.tbPartnerBankAccountIban.BackColor = System.Drawing.Color.White;
      this.tbPartnerBankAccountIban.DefaultValue = double.NaN;
      this.tbPartnerBankAccountIban.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountIban.ForeColor = System.Drawing.Color.Black;
      this.tbPartnerBankAccountIban.Location = new System.Drawing.Point(231, 127);
      this.tbPartnerBankAccountIban.MaxLength = 8;
      this.tbPartnerBankAccountIban.Name = "tbPartnerBankAccountIban";
      this.tbPartnerBankAccountIban.pColor = System.Drawing.Color.White;
      this.tbPartnerBankAccountIban.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountIban.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbPartnerBankAccountIban.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountIban.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbPartnerBankAccountIban.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.tbPartnerBankAccountIban.pText1 = "";
      this.tbPartnerBankAccountIban.pText2 = "";
      this.tbPartnerBankAccountIban.pText3 = "";
      this.tbPartnerBankAccountIban.pType = TEditType.etText;
      this.tbPartnerBankAccountIban.Size = new System.Drawing.Size(106, 22);
      this.tbPartnerBankAccountIban.TabIndex = 4;
      this.tbPartnerBankAccountIban.Value = "";
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(231, 107);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(106, 17);
      this.pLabel5.TabIndex = 11;
      this.pLabel5.Text = "IBAN:";
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // cbxCurrency
      // 
      this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbxCurrency.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxCurrency.columnNames")));
      this.cbxCurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxCurrency.FormattingEnabled = true;
      this.cbxCurrency.Location = new System.Drawing.Point(343, 127);
      this.cbxCurrency.Name = "cbxCurrency";
      this.cbxCurrency.Size = new System.Drawing.Size(248, 23);
      this.cbxCurrency.TabIndex = 5;
      // 
      // pLabel6
      // 
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(343, 107);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(187, 17);
      this.pLabel6.TabIndex = 12;
      this.pLabel6.Text = "Валута:";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // cmdNewCurrency
      // 
      this.cmdNewCurrency.BackColor = System.Drawing.Color.Transparent;
      this.cmdNewCurrency.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.cmdNewCurrency.Checked = false;
      this.cmdNewCurrency.Down = false;
      this.cmdNewCurrency.FlatAppearance.BorderSize = 0;
      this.cmdNewCurrency.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.cmdNewCurrency.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.cmdNewCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmdNewCurrency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.cmdNewCurrency.FormNameToStart = "";
      this.cmdNewCurrency.Image = global::ima.Properties.Resources.document_add;
      this.cmdNewCurrency.Location = new System.Drawing.Point(595, 127);
      this.cmdNewCurrency.Name = "cmdNewCurrency";
      this.cmdNewCurrency.RightName = "";
      this.cmdNewCurrency.Size = new System.Drawing.Size(18, 23);
      this.cmdNewCurrency.TabIndex = 72;
      this.cmdNewCurrency.TabStop = false;
      this.cmdNewCurrency.UseVisualStyleBackColor = true;
      this.cmdNewCurrency.Click += new System.EventHandler(this.cmdCurrency_Click);
      // 
      // cmdNewBank
      // 
      this.cmdNewBank.BackColor = System.Drawing.Color.Transparent;
      this.cmdNewBank.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.cmdNewBank.Checked = false;
      this.cmdNewBank.Down = false;
      this.cmdNewBank.FlatAppearance.BorderSize = 0;
      this.cmdNewBank.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.cmdNewBank.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.cmdNewBank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmdNewBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.cmdNewBank.FormNameToStart = "";
      this.cmdNewBank.Image = global::ima.Properties.Resources.document_add;
      this.cmdNewBank.Location = new System.Drawing.Point(595, 35);
      this.cmdNewBank.Name = "cmdNewBank";
      this.cmdNewBank.RightName = "";
      this.cmdNewBank.Size = new System.Drawing.Size(18, 23);
      this.cmdNewBank.TabIndex = 73;
      this.cmdNewBank.TabStop = false;
      this.cmdNewBank.UseVisualStyleBackColor = true;
      this.cmdNewBank.Click += new System.EventHandler(this.cmdBank_Click);
      // 
      // lblPartnerBankAccountNumberFormatted
      // 
      this.lblPartnerBankAccountNumberFormatted.Int1 = 0;
      this.lblPartnerBankAccountNumberFormatted.Location = new System.Drawing.Point(12, 62);
      this.lblPartnerBankAccountNumberFormatted.Name = "lblPartnerBankAccountNumberFormatted";
      this.lblPartnerBankAccountNumberFormatted.pText1 = "";
      this.lblPartnerBankAccountNumberFormatted.pText2 = "";
      this.lblPartnerBankAccountNumberFormatted.pText3 = "";
      this.lblPartnerBankAccountNumberFormatted.Size = new System.Drawing.Size(302, 17);
      this.lblPartnerBankAccountNumberFormatted.TabIndex = 74;
      this.lblPartnerBankAccountNumberFormatted.Text = "Сметка в банката:";
      this.lblPartnerBankAccountNumberFormatted.UseCompatibleTextRendering = true;
      // 
      // dlgPartnerBank
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(625, 206);
      this.ControlBox = true;
      this.Controls.Add(this.lblPartnerBankAccountNumberFormatted);
      this.Controls.Add(this.cmdNewBank);
      this.Controls.Add(this.cmdNewCurrency);
      this.Controls.Add(this.cbxCurrency);
      this.Controls.Add(this.pLabel6);
      this.Controls.Add(this.tbPartnerBankAccountIban);
      this.Controls.Add(this.pLabel5);
      this.Controls.Add(this.tbPartnerBankAccountNumber);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.cbxBank);
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.tSWIFTID);
      this.Controls.Add(this.lblName);
      this.Name = "dlgPartnerBank";
      this.Text = "Партньорска банкова сметка";
      this.Load += new System.EventHandler(this.dlgSeqe_Load);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.lblName, 0);
      this.Controls.SetChildIndex(this.tSWIFTID, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.cbxBank, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.tbPartnerBankAccountNumber, 0);
      this.Controls.SetChildIndex(this.pLabel5, 0);
      this.Controls.SetChildIndex(this.tbPartnerBankAccountIban, 0);
      this.Controls.SetChildIndex(this.pLabel6, 0);
      this.Controls.SetChildIndex(this.cbxCurrency, 0);
      this.Controls.SetChildIndex(this.cmdNewCurrency, 0);
      this.Controls.SetChildIndex(this.cmdNewBank, 0);
      this.Controls.SetChildIndex(this.lblPartnerBankAccountNumberFormatted, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
