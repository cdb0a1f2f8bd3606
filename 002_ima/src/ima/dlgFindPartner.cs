/*
 * Lets the user look up a partner in a grid and confirm one with OK or Enter, and create or edit
 * partners from the toolbar or F-keys. Setup builds the query from rm, adding an address column
 * and its join only when SettingsFromDB.Sett_DisplayAddressInPartnerFind is on, loads the result
 * into grd keyed by CUS_ID and can move to a given record. Typing in txtFilter rebuilds the grid's
 * row filter from the typed words. EditCustomer and EditVendor lock the current record when
 * editing, open dlgPartnerSimple or dlgPartner, then call Setup with that dialog's recID so the
 * grid reloads and lands on the saved record.
 */
using System;

using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;
using Repository;
using ima.MasterData.CompanySpecific;

namespace ima
{
	public partial class dlgFindPartner : dlgBase
	{
		public pDBGridViewSpecial_Ima2 grd;
		private pTextBox txtFilter;
		private Label label1;
		private Label label2;
		private pComponents.pToolStrip toolStrip1;
		private ToolStripButton btnNewCustomer;
		private ToolStripButton btnEditCustomer;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnNewVendor;
		private ToolStripButton btnEditVendor;
    public bool showCustomers = true;
    public bool showVendors = true;

    /// <summary>
    /// The partner search's SQL: the partners with their key (CUS_ID), name (Partner) and Partneric (1: a
    /// partner that may be chosen); when addresses are shown, {0} takes the address column and {1} its join
    /// (the partner's first address).
    /// </summary>
    private static class rm
    {
      /// <summary>
      /// Any name not matched below yields an empty string rather than an error.
      /// </summary>
      public static string GetString(string name)
      {
        switch (name)
        {
          case "DB_CUSTOMER_PARTNER_FIND":
            return "SELECT p.id AS CUS_ID, p.name AS Partner, 1 AS Partneric{0} FROM partner p{1} ORDER BY p.name";
          case "DB_CUSTOMER_FIND":
            return ", CONCAT_WS(', ', adr.Street, adr.City) AS Address";
          case "DB_VENDOR_FIND":
            // The subquery picks the lowest address ID per partner, so each partner gives at most
            // one row; LEFT JOIN keeps partners with no address, whose Address then comes from no
            // matching row.
            return " LEFT JOIN partneraddress adr ON adr.ID = (SELECT MIN(a.ID) FROM partneraddress a WHERE a.PartnerID = p.id)";
          default:
            return "";
        }
      }
    }

		public dlgFindPartner() : base()
		{
			// Must run first: grd and toolStrip1 are created inside InitializeComponent, so the
			// next two lines would fail on null before it.
			InitializeComponent();
			grd.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
		}

    public void Setup()
    {
      // -1 means no record to move to after loading.
      Setup(-1);
    }

    private void Setup(int recID)
		{
      string sqlFind = "";
      string sqlFind2 = "";
      if (SettingsFromDB.Sett_DisplayAddressInPartnerFind)
      {
        sqlFind = rm.GetString("DB_CUSTOMER_FIND");
        sqlFind2 = rm.GetString("DB_VENDOR_FIND");
      }

	    // With the setting off both fragments are empty and the query becomes "SELECT p.id AS
	    // CUS_ID, p.name AS Partner, 1 AS Partneric FROM partner p ORDER BY p.name"; with it on,
	    // {0} adds the Address column and {1} adds the address join.
	    TDataSetStruct ds = DBUtils.GetDataSet(string.Format(rm.GetString("DB_CUSTOMER_PARTNER_FIND"), sqlFind, sqlFind2));

			// CUS_ID is the key column, the one grd.CurrentID and grd.Locate work with elsewhere
			// in this class.
			grd.Setup(ds.dataSet, "CUS_ID");

			grd.Columns["Partner"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      // The Address column exists only when the query asked for it; without this guard
      // Columns["Address"] would be null and the next line would throw.
      if (SettingsFromDB.Sett_DisplayAddressInPartnerFind)
        grd.Columns["Address"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

      // After an edit this is the ID returned by the child dialog, so the reloaded grid is
      // positioned on the record just saved.
      if (recID != -1)
				grd.Locate("CUS_ID", recID);
		}

		private void txtName_TextChanged(object sender, System.EventArgs e)
		{

      // An empty box clears the filter so every row shows again.
      if (txtFilter.Text == "")
        grd.SetFilter("", false);
      else
      {
        // Splitting on single spaces means two adjacent spaces give an empty word, whose condition
        // "like '%'" matches every non-null value.
        string[] tmp = txtFilter.Text.Split(' ');
        string part1 = "";
        string part2 = "";
        for (int i = 0; i < tmp.Length; i++)
        {
          // Doubling quotes keeps a word like O'Neil inside its quoted literal as 'O''Neil%'
          // instead of ending it early.
          string word = tmp[i].Replace("'", "''");
          if (i == 0)
          {
            part1 += string.Format(" Partner like '{0}%' ", word);
            // The leading "%, " makes address matches start only right after a comma and space, so
            // with "Street, City" text a word matches the start of the City part.
            part2 += string.Format(" Address like '%, {0}%' ", word);
          }
          else
          {
            // Words are ANDed: typing "ab cd" gives " Partner like 'ab%'  and Partner like 'cd%'
            // ", so the name must match both conditions, each as a prefix.
            part1 += string.Format(" and Partner like '{0}%' ", word);
            part2 += string.Format(" and Address like '%, {0}%' ", word);
          }

        }
        // Only the columns the query gives are filtered: the name, and the address when shown.
        if (SettingsFromDB.Sett_DisplayAddressInPartnerFind)
        {
          // A row passes if either the whole name condition or the whole address condition holds;
          // words are not mixed between the two columns.
          grd.SetFilter(string.Format("({0} or {1}) and Partneric <> 0 ", part1, part2), true);
        }
        else
          grd.SetFilter(string.Format("({0}) and Partneric <> 0 ", part1), true);
      }
    }

    private void dlgRestaurants_Load(object sender, System.EventArgs e)
		{
			// Puts the cursor in the filter box so the user can type a search right away.
			txtFilter.Focus();
		}
		
		
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a form shown as a modal dialog closes it and returns OK to
			// the caller.
			this.DialogResult = DialogResult.OK;
		}
		
		private void grd_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Suppressing the key keeps the grid from moving to the next row on Enter, so the
				// current row stays the one confirmed.
				e.SuppressKeyPress = true;
				btnOK_Click(null, null);
			}
		}

    private void EditCustomer(object sender, EventArgs e)
    {

      // Multiple selection blocks only editing; creating a new customer ignores the selection.
      if (this.grd.SelectedRows.Count > 1 &&              // Je vybráno více než jedno pole v gridu 
        sender == btnEditCustomer)                        // A je stisknuté tlačítko na EDIT zákazníka
      {
        gf.pMessage("Nelze editovat více partnerů", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");     // Oznámení
        return;                                                                                       // Ukončení metody
      }

      dlgPartnerSimple frm = new dlgPartnerSimple();

      try
      {
        // SyncGrid stays false while the child dialog is open; the finally block turns it back on.
        SyncGrid = false;

        int cusID = -1;

        // Any other sender, including the new button and the null sent by F5, leaves cusID at -1,
        // which opens the dialog for a new record.
        if (sender == btnEditCustomer)
        {
          // A record already locked is not opened; the finally block still runs on this early
          // return.
          if (Locking.IsRecordLocked("VEN_", this.grd.CurrentID))                                     // Kontroluje, zda-li je záznam locknut
            return;                                                                                    

          bool locked = Locking.LockRecord("VEN_", this.grd.CurrentID);                               // Zamkne záznam

          cusID = this.grd.CurrentID;                                                                   // Získá current ID z gridu
        }

        // Besides 0 and -2, handled below, every other result is reported as an insert error.
        int res = frm.Setup(cusID);                                                                       // Nastaví form a vrací recID, zda je záznam v pořádku.

        if (res == 0)                                                                                                  // Pokud je vše v pořádku
        {
          frm.ShowDialog();                                                                                               // Zobrazí dialog
          this.Setup(frm.recID);                                                                                          // Setup gridu s id vráceným z dialogu
        }
        else if (res == -2)
        {
          gf.pMessage("Dialog je v dané chvíli schován kvůli zobrazení dialogu start-upu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); // Oznámení
        }
        else
          Functions.ShowInsertError();                                                                                   // Oznámení o chybě
      }
      catch (Exception ex)
      {
        gf.pMessage("Chyba při editaci", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Chyba při editaci partnera. Chyba : " + ex.Message);
      }
      finally
      {
        // The finally block runs on every exit from the try, so SyncGrid is restored and the child
        // form disposed even after an exception.
        Locking.UnlockOwnRecord("VEN_", this.grd.CurrentID);
        SyncGrid = true;
        frm.Dispose();
      }
      

    }

    /// <summary>
    /// Works exactly like EditCustomer, but opens dlgPartner and is driven by the vendor buttons
    /// and F10/F11.
    /// </summary>
    private void EditVendor(object sender, EventArgs e)
    {

      if (this.grd.SelectedRows.Count > 1 &&              // Je vybráno více než jedno pole v gridu 
        sender == btnEditVendor)                          // A je stisknuté tlačítko na EDIT dodavatele
      {
        gf.pMessage("Nelze editovat více partnerů", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");     // Oznámení
        return;                                                                                       // Ukončení metody
      }
      dlgPartner frm = new dlgPartner();
      try
      {
        SyncGrid = false;

        int venID = -1;

        if (sender == btnEditVendor)
        {
          if (Locking.IsRecordLocked("VEN_", this.grd.CurrentID))                                     // Kontroluje, zda-li je záznam locknut
            return;                                                                                    

          bool locked = Locking.LockRecord("VEN_", this.grd.CurrentID);                               // Zamkne záznam

          venID = this.grd.CurrentID;                                                                   // Získá current ID z gridu
        }

        int res = frm.Setup(venID);                                                                       // Nastaví form a vrací recID, zda je záznam v pořádku.

        if (res == 0)                                                                                                  // Pokud je vše v pořádku
        {
          DialogResult dl = frm.ShowDialog();                                                                                               // Zobrazí dialog
          this.Setup(frm.recID);                                                                                          // Setup gridu s id vráceným z dialogu
        }
        else if (res == -2)
        {
          gf.pMessage("Dialog je v dané chvíli schován kvůli zobrazení dialogu start-upu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); // Oznámení
        }
        else
          Functions.ShowInsertError();                                                                                   // Oznámení o chybě
      }
      catch (Exception ex)
      {
        gf.pMessage("Chyba při editaci", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("Chyba při editaci partnera. Chyba : " + ex.Message);
      }
      finally
      {
        Locking.UnlockOwnRecord("VEN_", this.grd.CurrentID);
        SyncGrid = true;
        frm.Dispose();
      }
    }


    private void dlgFindPartner_KeyDown(object sender, KeyEventArgs e)
    {
      // Each shortcut acts only while its button is enabled, so disabling a button turns off its
      // key as well.
      if (e.KeyCode == Keys.F5)
      {
        if (btnNewCustomer.Enabled)
          EditCustomer(null, null);
      }
      if (e.KeyCode == Keys.F6)
      {
        if (btnEditCustomer.Enabled)
          EditCustomer(btnEditCustomer, null);
      }

      if (e.KeyCode == Keys.F10)
      {
        if (btnNewVendor.Enabled)
          EditVendor(null, null);
      }

      if (e.KeyCode == Keys.F11)
      {
        if (btnEditVendor.Enabled)
          EditVendor(btnEditVendor, null);
      }
    }
	}
}
