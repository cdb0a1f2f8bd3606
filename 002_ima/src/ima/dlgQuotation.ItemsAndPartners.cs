/*
 * Drives the quotation dialog's item grid, its partner and address pickers, template text copying
 * and validity-date arithmetic. Several handlers share one pattern: clear SyncGrid, check and take
 * a record lock, call a child dialog's Setup and show the dialog only when Setup returns 0, then
 * release the lock, restore SyncGrid and dispose the dialog in finally. After a child dialog
 * changes data, Nav_dgvMain reloads the items of the current quotation (this.recID) and can move
 * to a given row ID. The isFromSetup flag stops uiRefreshData from re-entering and stops
 * ClearQuotationItem from deleting rows.
 */
using System;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using Repository;

namespace ima
  {
  public partial class dlgQuotation : Repository.dlgBase
    {
    /// <summary>
    /// Serves both add and edit, and the sender decides which. btnEditItem passes the grid's
    /// current ID to Setup. Any other sender passes -1. Setup also gets this quotation's recID and
    /// the selected addressee address.
    /// </summary>
    private void uiAddButton_Click(object sender, System.EventArgs e)
      {
      string TableName = "quotation_item";
      dlgQuotationContact QuotationContact = new dlgQuotationContact();
      try
        {
       	// SyncGrid stays false while the child dialog is open and is set back to true in finally
       	// on every exit path.
       	SyncGrid = false;
        int recID = -1;

        // When editing, the handler returns silently if the row is already locked. Otherwise it
        // takes the lock before Setup, and the lock is held until finally.
        if (sender == btnEditItem)
          {
          if (Locking.IsRecordLocked(TableName, datagridItems.CurrentID))
            return;
          Locking.LockRecord(TableName, datagridItems.CurrentID);
          recID = datagridItems.CurrentID;
          }

        // Only a return value of 0 opens the dialog. Any other value shows the insert error
        // instead.
        int ret = QuotationContact.Setup(recID, this.recID,  Functions.ComboSelValue(cbAddresseeAddress));

        if (ret == 0)
          {
          QuotationContact.ShowDialog();
          if (QuotationContact.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
            // After OK, the grid is reloaded and positioned on the row ID the dialog reports, such
            // as a newly inserted item.
            Nav_dgvMain(QuotationContact.recID);
            }
          }
        else
          Functions.ShowInsertError();
        }
      catch (Exception f)
        {
        DialogResult result = gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("QuotationContact Error:" + f.Message);

        }
      finally
        {
        bool b;
        // Runs on every exit, including the early return for a locked row. The unlock result
        // stored in b is not used.
        b = Locking.UnlockOwnRecord(TableName, datagridItems.CurrentID);
        SyncGrid = true;
		QuotationContact.Dispose();
        }
      }

    /// <summary>
    /// Returns without asking if the current item row is locked. After a confirmed delete, the grid
    /// is reloaded with no row to locate.
    /// </summary>
    private void uiDeleteButton_Click(object sender, System.EventArgs e)
      {
      if (Locking.IsRecordLocked("quotation_item", datagridItems.CurrentID))
        return;

      //Feladat kérdés
      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != System.Windows.Forms.DialogResult.Yes)
        return;

      int j = DatabaseUtils.DBUtils.DeleteRecord("quotation_item", "ID", datagridItems.CurrentID, false, true, true);

      Nav_dgvMain(-1);
      }
    /// <summary>
    /// Header cells report index -1, so only real cells go on. The add handler is reused with
    /// btnEditItem as sender so that it takes the edit path.
    /// </summary>
    private void dgvMain_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
      //Ha jó a cella akkor töltük fel az űrlapot különben ne
      if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;

      uiAddButton_Click(btnEditItem, null);
      }

    private void dlgQuotation_EditGridPropertiesClick(object sender, EventArgs e)
      {
      GridFunctions.EditGridProperties(datagridItems, this.Name);
      }

    private void dlgQuotation_ClearInputsClick(object sender, EventArgs e)
      {
      Nav_dgvMain(-1);
      }

    /// <summary>
    /// Refreshes dsAddressSubject for the partner in c6af1c17261a6971bd067ff007c604c5a. It then
    /// rebinds grdQuotationItems to every quotation_item row whose QUOTATION_ID equals this.recID.
    /// An ID of -1 means no row is located.
    /// </summary>
    private void Nav_dgvMain(int ID)
      {
      int PartnerID = Functions.ComboSelValue(c6af1c17261a6971bd067ff007c604c5a);
      dsAddressSubject = Contact.PartnerAddressDataSet(PartnerID, true);
      Definitions.TDataSetStruct ds = DBUtils.GetDataSet("SELECT quotation_item.* FROM quotation_item WHERE quotation_item.QUOTATION_ID = " + this.recID);

      grdQuotationItems.Setup(ds.dataSet, "quotation_item", GV.gv.UserData.HeadersMultiline);
      // The CONTACT_ADDRESS column is looked up by name, so it must be present in the select
      // result.
      grdQuotationItems.Columns["CONTACT_ADDRESS"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      if(ID != -1)
    	  grdQuotationItems.Locate("quotation_item", ID);
      }

    /// <summary>
    /// Creates a partner: Setup(-1) opens the dialog on a new record preset to the vendor type.
    /// Whatever the dialog result, the partner combo is refilled afterwards and set to f.recID.
    /// </summary>
    private void cmdSupplierMaintenance_Click(object sender, EventArgs e)
      {
      dlgPartner f = new dlgPartner();
      try
        {
        SyncGrid = false;
        int ret = f.Setup(-1);
        if (ret == 0)
          {
          f.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
          DialogResult r = f.ShowDialog();
          Functions.FillMultiColumnCombo(c6af1c17261a6971bd067ff007c604c5a, "Name", "ID", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
          c6af1c17261a6971bd067ff007c604c5a.SelectedValue = f.recID;
          
          }
        else
          {
          // Only -1 shows an error. Any other nonzero Setup result ends the handler without a
          // message.
          if(ret==-1)
            Functions.ShowInsertError();
          }
        }
      catch (Exception ee)
        {
        DialogResult result = gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgPartner Error:" + ee.Message);
        }
      finally
        {
        SyncGrid = true;
		f.Dispose();
        }
      }

    /// <summary>
    /// A PartnerID of 0 or less means nothing is selected. The partner row is locked for the
    /// editing session and unlocked in finally.
    /// </summary>
    private void cmdEditSupplier_Click(object sender, EventArgs e)
      {
      int PartnerID = Functions.ComboSelValue(c6af1c17261a6971bd067ff007c604c5a);
      if (PartnerID <= 0) return;
      dlgPartner f = new dlgPartner();

      try
        {
        if (Locking.IsRecordLocked("partner", PartnerID))
          return;
        Locking.LockRecord("partner", PartnerID);

        int ret = f.Setup(PartnerID);
        if (ret == 0)
          {
          f.ShowDialog();
          }
        else
          Functions.ShowInsertError();

        }
      catch (Exception ee)
        {
        DialogResult result = gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgPartner Error:" + ee.Message);        
        }
      finally
        {
        bool b;
        b = Locking.UnlockOwnRecord("partner", PartnerID);
        SyncGrid = true;
		f.Dispose();
        }
      }

    /// <summary>
    /// Rebuilds the address combo from the addressee currently selected in cbAddressee. isFromSetup
    /// is set during the refill, so a nested call made during it returns at once. The flag also
    /// keeps ClearQuotationItem inactive for that time.
    /// </summary>
    private void uiRefreshData(object sender, EventArgs e)
      {
      if (isFromSetup)
        return;

      isFromSetup = true;
      int PartnerID = Functions.ComboSelValue(cbAddressee);
      dsAddressAddresse = Contact.PartnerAddressDataSet(PartnerID, true);
      Functions.FillMultiColumnCombo(cbAddresseeAddress, "NAME", "ID", dsAddressAddresse, false, true);
      // Whether btnEditSupplier is enabled depends on the address combo having a selection, not on
      // the partner.
      btnEditSupplier.Enabled = Functions.ComboSelValue(cbAddresseeAddress) != -1;
      btnEditAddresseePartner.Enabled = PartnerID != -1;
      isFromSetup = false;
      }

    /// <summary>
    /// Works like cmdSupplierMaintenance_Click, except that the refilled and reselected combo is
    /// cbAddressee.
    /// </summary>
    private void cmdAddresseePartnerMaintenance_Click(object sender, EventArgs e)
      {
      dlgPartner f = new dlgPartner();
      try
        {
        SyncGrid = false;
        int ret = f.Setup(-1);
        if (ret == 0)
          {
          f.cbxPartner_Type.SelectedValue = SysEnums.sePartnerType.vendor.ToString();
          f.ShowDialog();
          Functions.FillMultiColumnCombo(cbAddressee, "Name", "ID", Functions.GetPartnerListWithNumber(true, true, false).dataSet, false, true);
          cbAddressee.SelectedValue = f.recID;
          }
        else
          {
          if (ret == -1)
            Functions.ShowInsertError();
          }
        }
      catch (Exception ee)
        {
        gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Addressee dlgPartner Error:" + ee.Message);
        }
      finally
        {
        SyncGrid = true;
        f.Dispose();
        }
      }

    private void cmdEditAddresseePartner_Click(object sender, EventArgs e)
      {
      int PartnerID = Functions.ComboSelValue(cbAddressee);
      if (PartnerID <= 0) return;
      dlgPartner f = new dlgPartner();

      try
        {
        if (Locking.IsRecordLocked("partner", PartnerID))
          return;
        Locking.LockRecord("partner", PartnerID);

        int ret = f.Setup(PartnerID);
        if (ret == 0)
          {
          DialogResult r = f.ShowDialog();
          // Reloads the addressee's addresses after editing. This is skipped if isFromSetup is
          // already set.
          uiRefreshData(null, null);
          }
        else
          Functions.ShowInsertError();
        }
      catch (Exception ee)
        {
        DialogResult result = gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Addressee dlgPartner edit Error:" + ee.Message);
        }
      finally
        {
        bool b;
        b = Locking.UnlockOwnRecord("partner", PartnerID);
        SyncGrid = true;
        f.Dispose();
        }
      }

    /// <summary>
    /// A partner change deletes all items of this quotation through ClearQuotationItem before the
    /// grid is reloaded.
    /// </summary>
    private void uiPartnerCombo_SelectedValueChanged(object sender, EventArgs e)
      {
      ClearQuotationItem();
      Nav_dgvMain(-1);
      btnEditSupplier.Enabled = Functions.ComboSelValue(cbAddresseeAddress) != -1;   
      }

    /// <summary>
    /// Does nothing while isFromSetup is true. It also skips the delete when
    /// Locking.HasRecordLocked reports true for the quotation_item rows in datagridItems, so items
    /// are either all kept or all deleted.
    /// </summary>
    private void ClearQuotationItem()
      {
      if (!isFromSetup)
        {
        if (Locking.HasRecordLocked("quotation_item", "QUOTATION_ID", datagridItems))
          return;

        Definitions.TBaseStruct t = DBUtils.RunOneSQL("DELETE FROM quotation_item WHERE  QUOTATION_ID = " + this.recID ,true, true);
        }
      }

    /// <summary>
    /// The three template handlers differ only in their Setup arguments and target box. The
    /// selected RTF replaces the box's whole content, and only on OK.
    /// </summary>
    private void uiCopyQuotDescFromTemplateButton_Click(object sender, EventArgs e)
      {
      dlgSelectQuotDescTemplate f = new dlgSelectQuotDescTemplate();
      f.Setup(0, "TEXT_SUBJECT");
      if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        cd2dcc209d1e0e17768008c75cea7309e.Rtf = f.selectedText;
      f.Dispose();
      }

    private void uiCopyGuaranteeFromTemplateButton_Click(object sender, EventArgs e)
      {
      dlgSelectQuotDescTemplate f = new dlgSelectQuotDescTemplate();
      f.Setup(1, "TEXT_QUARANTEE");
      if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        rteGuarantee.Rtf = f.selectedText;
      f.Dispose();
      }

    private void uiCopyRespFromTemplateButton_Click(object sender, EventArgs e)
      {
      dlgSelectQuotDescTemplate f = new dlgSelectQuotDescTemplate();
      f.Setup(2, "TEXT_RESPONSE");
      if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        c102a8caacf2b45cb5bb1ec711c39e47c.Rtf = f.selectedText;
      f.Dispose();
      }

    /// <summary>
    /// Adds a new address for the selected addressee and returns when none is selected (-1). On OK
    /// it reselects the partner, refills the address combo from a fresh data set and selects the
    /// new address f.recID.
    /// </summary>
    private void cmdAddressMaintenance_Click(object sender, EventArgs e)
      {
      int intPartnerID = Functions.ComboSelValue(cbAddressee);
      if (intPartnerID == -1) return;
      dlgAddress f = new dlgAddress();
      try
        {
        if (f.Setup(-1, true, false) == 0)
          {
          f.PartnerID = intPartnerID; //a partner azonositója, aminek cimet szerkeszteni kell
          f.EmployeeID = -1;
          f.BankTypeID = -1;
          f.ContactID = -1;

          DialogResult result = f.ShowDialog();



          if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
            Functions.SetComboValue(cbAddressee, intPartnerID);
	          
			      Functions.FillMultiColumnCombo(cbAddresseeAddress, "NAME", "ID", Contact.PartnerAddressDataSet(intPartnerID, false), false, true);
            Functions.SetComboValue(cbAddresseeAddress, f.recID);
            }
          }
        else Functions.ShowInsertError();
        }
      catch (Exception ee)
        {
        gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("DlgPartnerAddress Error" + ee.Message);
        }
      finally
        {
        // Releases this session's ADDRESSES lock keyed by the partner ID, on every exit path.
        Locking.UnlockOwnRecord("ADDRESSES", intPartnerID);
        f.Dispose();
        }
      }

    /// <summary>
    /// Moves focus to the main control of the page just shown. The addressee page also reloads the
    /// item grid. The price response page first calls cbInvoiceChanged with
    /// cd90d4a49305fa52cf58841819cf958be as sender.
    /// </summary>
    private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
      {
      if (tcMain.SelectedTab == tpBasicData)
        {
        // Falls back to c7bb3630e8ace395eeeca96504c24b9b9 when the document number box cannot take
        // focus, for example when it is disabled or hidden.
        if (ucDocNumber.tb.CanFocus)
          ucDocNumber.tb.Focus();
        else
          c7bb3630e8ace395eeeca96504c24b9b9.Focus();
        }

      if (tcMain.SelectedTab == tpGuarantee)
        rteGuarantee.Focus();

      if (tcMain.SelectedTab == tpAddresse)
        {
        cbAddressee.Focus();
        Nav_dgvMain(-1);
        }

      if (tcMain.SelectedTab == tpPayment)
        {
        cd2dcc209d1e0e17768008c75cea7309e.Focus();
        }
      if (tcMain.SelectedTab == tpPriceResponse)
        {
        cbInvoiceChanged(cd90d4a49305fa52cf58841819cf958be, null);
        cf61f17f362f60b58d118e5e69e5d204c.Focus();
        }
      if (tcMain.SelectedTab == tpSubject)
        {
        c6af1c17261a6971bd067ff007c604c5a.Focus();
        }
      if (tcMain.SelectedTab == tpValidity)
        {
        c5f976bde1e3aafaed7ed62c0839d25c2.Focus();
        }
      }

    /// <summary>
    /// A value of -1 in either date control means unset. The end value must be strictly greater
    /// than the start. If the two converted dates are 10 days apart, 10 is stored. Fractional
    /// TotalDays are kept by Convert.ToDecimal. Any exception is swallowed, leaving the field
    /// unchanged.
    /// </summary>
    private void uiCalculateDatesButton_Click(object sender, EventArgs e)
      {
      try
        {
        if (c4d04b56bdaf6a20e900a938fba70265f.Value == -1 || c5f976bde1e3aafaed7ed62c0839d25c2.Value == -1)
          return;

        if (c4d04b56bdaf6a20e900a938fba70265f.Value >= c5f976bde1e3aafaed7ed62c0839d25c2.Value)
          return;

        c6ca291f33aa9c83c88a934b932527416.Value = Convert.ToDecimal((gf.IntToDate(
          c5f976bde1e3aafaed7ed62c0839d25c2.Value) - gf.IntToDate(
          c4d04b56bdaf6a20e900a938fba70265f.Value)).TotalDays);
        }
      catch { }
      }

    /// <summary>
    /// Inverse of uiCalculateDatesButton_Click: adds the day count to the start date.
    /// Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so 2.5 adds 2
    /// days and 3.5 adds 4.
    /// </summary>
    private void uiCalculateVaildToDateButton_Click(object sender, EventArgs e)
      {
      try
        {
        if (c4d04b56bdaf6a20e900a938fba70265f.Value == -1)
          return;

        c5f976bde1e3aafaed7ed62c0839d25c2.Value = gf.DateToInt(
          gf.IntToDate(c4d04b56bdaf6a20e900a938fba70265f.Value).
          AddDays(Convert.ToInt32(c6ca291f33aa9c83c88a934b932527416.Value)));
        }
      catch { }
      }

    private void uiSearchAddrBTN_Click(object sender, EventArgs e)
      {
      // Returns when no addresses have been loaded yet, which happens before uiRefreshData has
      // run.
      if (dsAddressAddresse == null) return;
      //feltöltjük a listát minden cimmel
      if (tbAddressSearch.Text.Trim() == "")
        Functions.FillMultiColumnCombo(cbAddresseeAddress, "NAME", "ID", dsAddressAddresse, false, true);
      else
        {
        // Single quotes are doubled so the text stays inside the filter literal. For example,
        // O'Neil becomes '%O''Neil%'.
        dsAddressAddresse.Tables[0].DefaultView.RowFilter =
          "Name" + " LIKE " + "'%" + tbAddressSearch.Text.Replace("'", "''") + "%'";
        Functions.FillMultiColumnCombo(cbAddresseeAddress, "NAME", "ID", dsAddressAddresse.Tables[0].DefaultView, false, true);
        try
          {
          // Selection by index 1 is wrapped in try, so a failure when the filtered list is too
          // short is ignored.
          cbAddresseeAddress.SelectedIndex = 1;
          }
        catch { }
        }
      }

    /// <summary>
    /// Requires a partner ID of 1 or more. The CONTACT_IDs already in the grid are passed along as
    /// a list to ignore.
    /// </summary>
    private void btnAddrMaintenance_Click(object sender, EventArgs e)
      {
      if (Functions.ComboSelValue(c6af1c17261a6971bd067ff007c604c5a) < 1) return;
      dlgSelectPartnerAddress f = new dlgSelectPartnerAddress();
      try
        {
        SyncGrid = false;
        int ret = -1;

        //a többi cím azonosító
        f.ignoreAddressIDList = GetIgnoreAddressIDList();
        if (f.Setup(ret, Functions.ComboSelValue(c6af1c17261a6971bd067ff007c604c5a), recID,
          "quotation", "PARTNER_ID", "CONTACT_ID") == 0)
          {
          DialogResult result = f.ShowDialog();
          if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

            Nav_dgvMain(f.recID);
            }
          }
        else
          Functions.ShowInsertError();
        }
      catch (Exception ee)
        {
        DialogResult result = gf.pMessage(GV.gv.ErrorWriteData, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgSelectPartnerAddress Error:" + ee.Message);
        }
      finally
        {
        SyncGrid = true;
		f.Dispose();
        }
      }

    /// <summary>
    /// Joins the CONTACT_ID cells of grdQuotationItems into a parenthesised list. For example, rows
    /// with 5 and 9 give "(5,9)", and an empty grid gives "".
    /// </summary>
    private string GetIgnoreAddressIDList()
      {
      string IDSList = "";

      foreach (DataGridViewRow row in grdQuotationItems.Rows)
        {
        if (IDSList == "")
          IDSList = row.Cells["CONTACT_ID"].Value.ToString();
        else
          IDSList = IDSList + "," + row.Cells["CONTACT_ID"].Value.ToString();
        }
      if (IDSList != "")
        IDSList = "(" + IDSList + ")";

      return IDSList;
      }

    /// <summary>
    /// Any answer other than No goes on to delete the row at grdQuotationItems.CurrentID, then
    /// reloads the grid with no row located.
    /// </summary>
    private void cmdQuotationDelete_Click(object sender, EventArgs e)
      {
      if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.No)
        return;

      DBUtils.RunOneSQLwException("DELETE FROM quotation_item WHERE ID=" + grdQuotationItems.CurrentID, true);

      Nav_dgvMain(-1);
      }

    /// <summary>
    /// Disposes c26b9f2ee37d7f5930c8883513c4e98ab only on an explicit dispose and when it is set,
    /// and always calls the base implementation.
    /// </summary>
    protected override void Dispose(bool disposing)
      {
      if (disposing && c26b9f2ee37d7f5930c8883513c4e98ab != null)
        c26b9f2ee37d7f5930c8883513c4e98ab.Dispose();
      base.Dispose(disposing);
      }

    }
  }
