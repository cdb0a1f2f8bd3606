/*
 * Edits one row of the ctour table in a dialog whose left menu of labels switches between hidden
 * tab pages. Setup fills the lookup combos. It then either inserts a new row, stamped with the
 * current user's ID in spadaaxc and marked for deletion on exit, or loads an existing row through
 * ShowData. btnOK_Click writes every field back in one UPDATE and clears that mark, so
 * dlgTour_FormClosing deletes only a new row that was never saved. The services page lists rows of
 * a view, filtered by recID and the user's language, and reloads each time the page is opened.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;

using DatabaseUtils;
using Utils.Definitions;
using Utils;
using GV;
using pComponents;

namespace ima
{
	public partial class dlgTour : Repository.dlgLeftMenuBase
	{
		#region Controls
		private pTextBox txtPopis;
		private pLabel label1;
		private pLabel label2;
		private pLabel label3;
		private pTextBox txtMeno;
		private pLabel label4;
		private pSpecialDateTimePicker dateTo;
		private pSpecialDateTimePicker dateFrom;
		private pLabel label5;
		private pLabel label6;
		private pLabel lblPoznamka;
		private pTabControl tabControl1;
		private TabPage tabPage1;
		private pLabel label7;
		private pComboBox cbx_spadaAXC;
		private pLabel label8;
		private pLabel label9;
		private pComboBox cbx_pripustil;
		private pComboBox cbx_schvalil_druhe;
		private pNumericUpDown numUpDown2;
		private pNumericUpDown numUpDown1;
		private pNumericUpDown numUpDown3;
		private pLabel label10;
		private pNumericUpDown numUpDown4;
		private pLabel label11;
		private pMultiColumnCombo cbx_vypracoval;
		private pLabel label12;
		private pLabel label13;
		private pToolButton toolButton1;
		private pMultiColumnCombo cbx_Kraj;
		private pLabel label14;
		private pLabel label15;
		private pComboBox cbx_okres;
		private pToolStrip toolStrip1;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem toolStripMenuItem22;
		private ToolStripMenuItem toolStripMenuItem14;
		private pToolStrip toolStrip2;
		private ToolStripDropDownButton toolStripDropDownButton2;
		private ToolStripMenuItem toolStripMenuItem21;
		private ToolStripMenuItem toolStripMenuItem24;
		private pToolStrip toolStrip3;
		private ToolStripDropDownButton toolStripDropDownButton3;
		private ToolStripMenuItem toolStripMenuItem19;
		private ToolStripMenuItem toolStripMenuItem18;
		private pToolStrip toolStrip4;
		private ToolStripDropDownButton toolStripDropDownButton4;
		private ToolStripMenuItem toolStripMenuItem23;
		private ToolStripMenuItem toolStripMenuItem17;
		private pCheckBox checkBox1;
		private pCheckBox checkBox2;
		private TabPage tabPage2;
		private ucRichEdit rePoznamka;
		private pPanel panel1;
		private pLabel label16;
		private ucMasterDataCombo m_oblast;
		private ucMasterDataCombo m_stav;
		private ucMasterDataCombo m_usek;
		private ucMasterDataCombo m_druh;
		private ucMasterDataCombo m_podoblast;
		private ucMasterDataCombo m_vlastnictvo;
		private pCheckBox checkBox3;
		private pLabel label17;
		private TabPage tabPage3;
		private pPanel panel2;
		private pPanel panel3;
		/// <summary>
		/// Grid of the tour's services, filled by RefreshData; its column layout is stored and
		/// restored under the form's Name.
		/// </summary>
		private pDBGridViewSpecial_Ima2 dbTours;
		private pPanel panel4;
		private pToolButton toolButton2;
		/// <summary>
		/// Enabled by RefreshData only while the services grid has rows, together with toolButton4.
		/// </summary>
		private pToolButton bmodify;
		private pToolButton toolButton4;
		private pToolButton toolButton5;
		private pLabel label18;
		private pLabel label19;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private ucUploadedFiles uploadedFiles1;
		private ucUploadedPhotos uploadedPhotos2;
		private pPanel panel5;
		private pLabel label20;
		private pPanel panel6;
		private pLabel label21;
		private pPanel panel7;
		private pLabel label22;
		private pPanel panel8;
		private pLabel label23;
		#endregion
		
		/// <summary>
		/// ID of the ctour row being edited; -1 means no row yet. Setup replaces -1 with the key of
		/// the row it inserts, and every later query and UPDATE targets this value.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Stays -1 unless set by the caller; here it is only passed to SetTitle.
		/// </summary>
		public int copyID = -1;
		
		private System.ComponentModel.IContainer components = null;
		
		public dlgTour()
		{
			InitializeComponent();
			
			// The grid exists only after InitializeComponent, so its language can be set only
			// here.
			dbTours.Language = pLanguageClass.lngMain;
		}
		
		void DlgTourLoad(object sender, EventArgs e)
		{
			#region Langs
			// Four menu items share one translated caption, and the next line gives four more a
			// second shared caption.
			toolStripMenuItem23.Text = toolStripMenuItem21.Text = toolStripMenuItem22.Text = toolStripMenuItem19.Text = pLanguageClass.lngMain.TranslateOneValue("Meno dátoteky");
			toolStripMenuItem17.Text = toolStripMenuItem24.Text = toolStripMenuItem14.Text = toolStripMenuItem18.Text = pLanguageClass.lngMain.TranslateOneValue("Veľkosť");
			#endregion
			
			// NAPLNIM DLG.TEXTOM
			SetTitle(recID, copyID);
			
			// The tab headers are hidden, so pages change only through the left menu labels.
			tabControl1.HideTabs = true;
			
			// Simulates a click on lblPoznamka so that it is drawn as pressed and the page named
			// by its Tag opens first; the null event args are never read.
			odsek_vypracoval_Click(lblPoznamka, null);

			txtMeno.Focus();
		}
		
		#region Setup okna
		/// <summary>
		/// Returns 0 on success and -1 on any failure. A failure is either a non-zero result from
		/// the load query or an exception, which is logged. If no row has the given ID, Rows[0]
		/// throws and the method also returns -1.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
				recID = id;
			
				#region Filling combo
			
				m_oblast.Setup(pData.CKNIHA_OBLAST, false, false);
				m_podoblast.Setup(pData.CKGU_PODOBLAST, false, false);
				m_druh.Setup(pData.CKNIHA_KDRUHPUB, false, false);
				m_vlastnictvo.Setup(pData.CKNIHA_KFORMAVLASTNICTVA, false, false);
				m_stav.Setup(pData.CKNIHA_STAVEVIDENCIE, false, false);
				m_usek.Setup(pData.CPROGRAM_USEK, false, false);
			
				// Both multi-column combos use the record's key column as the value and fullname
				// as the displayed text.
				Functions.FillMultiColumnCombo(cbx_Kraj, "cPersonMovementID", "fullname", "SELECT cPersonMovementID, fullname FROM cpersonmovement", false);
				Functions.FillMultiColumnCombo(cbx_vypracoval, "cPersonID", "fullname", "SELECT cPersonID, fullname FROM cPerson", false);
			
				// The three user combos are filled from the same cUser query, so each offers the
				// same list of people.
				Functions.FillCombo(cbx_spadaAXC, "cPersonID", "FullName", "SELECT cPersonID, FullName FROM cUser", false);
				Functions.FillCombo(cbx_schvalil_druhe, "cPersonID", "FullName", "SELECT cPersonID, FullName FROM cUser", false);
				Functions.FillCombo(cbx_pripustil, "cPersonID", "FullName", "SELECT cPersonID, FullName FROM cUser", false);
				
				// Runs after cbx_Kraj is filled; no region is selected yet at this point, so every
				// district is loaded.
				naplnOkresy();
				#endregion
				
				// Both upload controls are given recID as it stands at this point, before a new
				// row is inserted below.
				uploadedFiles1.Setup(pData.cTour, recID, true);
				
				uploadedPhotos2.Setup(pData.cTour, recID);
				
				#region Ak nemam ID, tak vlozim novy zaznam a nastavim mu prvotne hodnoty
				// -1 means a new tour: a row is created at once so the dialog always edits an
				// existing key.
				if (recID == -1)
				{
					#region vložím record
					DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
					DbCommand dbCommand = DBUtils.dbDataAdapter.InsertCommand;
					dbCommand.CommandText = "INSERT INTO ctour (spadaaxc) VALUES(@spadaaxc)";
					// The new row starts with only spadaaxc set, to the logged-in user's ID; all
					// other columns get the table's defaults.
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32("@spadaaxc", gv.UserData.ID));
					
					DBUtils.BeginTransaction();
					dbCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
					dbCommand.ExecuteNonQuery();
					// Reads the new key inside the same transaction, before Commit, so recID holds
					// the inserted row's ID.
					recID = DBUtils.ReturnPK(pData.cTour, "ID");
					DBUtils.Commit();
					
					// Until OK succeeds, closing the dialog deletes this inserted row.
					DelRecOnExit = true;
					#endregion
				}
				else
					#region nacitam ak je ID
					{
						// Nacitam datu v zavislosti od ID
						TDataSetStruct dataSetTmp = DBUtils.GetDataSet("SELECT * FROM ctour WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
						
						// A non-zero Result means the query failed; the form is left empty and the
						// caller receives -1.
						if (dataSetTmp.BasePackage.Result != 0)
							return -1;

						// Zobrazim data na form
						DataRow row = dataSetTmp.dataSet.Tables[0].Rows[0];
						
						ShowData(row);
					}
				#endregion
				#endregion

				return 0;
			}
			catch (Exception e)
			{
				FileUtils.WriteInLogIMA("Chyba v Setup():" + e.Message);
				return -1;
			}
		}
		#endregion
		
		#region Plnenie okresov podla krajov vramci comboboxu
		/// <summary>
		/// Fills the district combo for the selected region. With nothing selected (-1) every row
		/// of cokres is listed; with region 3 selected the query adds WHERE KRAJ=3.
		/// </summary>
		void naplnOkresy()
		{
			// NAPLNIM OKRESY PODLA KRAJA
			if (Functions.ComboSelValue(cbx_Kraj) == -1)
				Functions.FillCombo(cbx_okres, "ID", "NAZOV", "SELECT ID, NAZOV FROM cokres", false, true);
			else
				Functions.FillCombo(cbx_okres, "ID", "NAZOV", string.Format("SELECT ID, NAZOV FROM cokres WHERE KRAJ={0}", Functions.ComboSelValue(cbx_Kraj)), false, true);
		}
		#endregion
		
		#region Show data
		/// <summary>
		/// Copies the row's columns into the controls; btnOK_Click writes back the same set of
		/// columns.
		/// </summary>
		void ShowData(DataRow row)
		{
			txtMeno.Text = row["meno"].ToString();
			txtPopis.Text = row["popis"].ToString();
			rePoznamka.Rtf = row["poznamka"].ToString();
			
			// A NULL numeric or date column leaves the control at its current value instead of
			// failing in Convert.
			if (row["hodnota1"] != DBNull.Value)
				numUpDown1.Value = Convert.ToDecimal(row["hodnota1"]);
			
			if (row["hodnota2"] != DBNull.Value)
				numUpDown2.Value = Convert.ToDecimal(row["hodnota2"]);
			
			if (row["hodnota3"] != DBNull.Value)
				numUpDown3.Value = Convert.ToDecimal(row["hodnota3"]);
			
			if (row["hodnota4"] != DBNull.Value)
				numUpDown4.Value = Convert.ToDecimal(row["hodnota4"]);
			
			// Dates are stored as integers and assigned to the date pickers without conversion to
			// DateTime.
			if (row["datumod"] != DBNull.Value)
				dateFrom.Value = Convert.ToInt32(row["datumod"]);
			
			if (row["datumdo"] != DBNull.Value)
				dateTo.Value = Convert.ToInt32(row["datumdo"]);
			
			Functions.SetComboValue(cbx_spadaAXC, row["SPADAAXC"]);
			Functions.SetComboValue(cbx_schvalil_druhe, row["schvalil_druhe"]);
			Functions.SetComboValue(cbx_pripustil, row["odsek_pripustil"]);
			
			Functions.SetComboValue(cbx_vypracoval, row["osoba"]);
			
			// The region is set before the district because the district list depends on the
			// selected region.
			Functions.SetComboValue(cbx_Kraj, row["cnvfs_kraj_id"]);
			Functions.SetComboValue(cbx_okres, row["cnvfs_okres_id"]);
			
			// The master data controls expose their inner combo as cbx, so values are set on that
			// combo directly.
			Functions.SetComboValue(m_oblast.cbx, row["cnkniha_oblast_id"]);
			Functions.SetComboValue(m_podoblast.cbx, row["ckgu_podoblast_id"]);
			Functions.SetComboValue(m_druh.cbx, row["cnkniha_kodrpub_id"]);
			Functions.SetComboValue(m_vlastnictvo.cbx, row["ckniha_kformavlastnictva_id"]);
			Functions.SetComboValue(m_stav.cbx, row["cnkniha_stavevidencie_id"]);
			Functions.SetComboValue(m_usek.cbx, row["cprogram_usek_id"]);
			
			// Check box columns are converted through gf.GetBoolVal rather than cast, so the column's
			// raw value need not be a bool.
			checkBox1.Checked = gf.GetBoolVal(row["d_routed"]);
			checkBox2.Checked = gf.GetBoolVal(row["d_routek"]);
			
			// datum_pridania_naz is read as a flag through the same conversion as the two check
			// boxes above.
			checkBox3.Checked = gf.GetBoolVal(row["datum_pridania_naz"]);
		}
		#endregion

		#region Ulozenie a menu
		/// <summary>The lists the record's combos are filled from (their master data codes) and the record's table.</summary>
		private static class pData
		{
			public const string CKNIHA_OBLAST = "CKNIHA_OBLAST", CKGU_PODOBLAST = "CKGU_PODOBLAST", CKNIHA_KDRUHPUB = "CKNIHA_KDRUHPUB",
				CKNIHA_KFORMAVLASTNICTVA = "CKNIHA_KFORMAVLASTNICTVA", CKNIHA_STAVEVIDENCIE = "CKNIHA_STAVEVIDENCIE", CPROGRAM_USEK = "CPROGRAM_USEK";
			public const string cTour = "ctour";
		}

		/// <summary>The column of a service row that holds who entered it: a user deletes only his own services.</summary>
		private const string c_Value_Tour = "USER_ID";

		/// <summary>
		/// A label of the left menu: shown as pressed, and its page (the label's Tag) is opened.
		/// </summary>
		private void odsek_vypracoval_Click(object sender, EventArgs e)
		{
			// The sender must be a pLabel whose Tag holds a tab index; any other sender throws at
			// this cast.
			pLabel label = (pLabel)sender;
			// Every menu label is reset first, so exactly one label appears pressed.
			SetAllbtnLabelsUp();
			label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);
			label.ForeColor = GV.gv.DlgLeftNavigationPressed;
			// With Tag "2" this selects the page at index 2; the change raises
			// tabControl1_SelectedIndexChanged.
			tabControl1.SelectedIndex = Convert.ToInt32(label.Tag);
		}

		/// <summary>The services' page reloads its list each time it is opened.</summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// dbTours.CurrentID is passed so the row selected before the reload is selected again
			// afterwards.
			if (tabControl1.SelectedTab == tabPage3)
				RefreshData(dbTours.CurrentID);
		}

		/// <summary>The districts follow the chosen region.</summary>
		private void cbx_Kraj_SelectedValueChanged(object sender, EventArgs e)
		{
			naplnOkresy();
		}

		/// <summary>
		/// The tour's services (TOUR_TOUR_SERVICE, with their number, in the user's language) that are not deleted;
		/// locateID is the row to select (-1: none).
		/// </summary>
		private void RefreshData(int locateID)
		{
			// Only rows with DELETED = 0 are shown, ordered by ID, for the tour in recID and the
			// user's LanguageID.
			TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM TOUR_TOUR_SZJNO_SERVICE_VIEW WHERE LANGID = {0} AND TOUR_SID = {1} AND DELETED = 0 ORDER BY ID",
				GV.gv.UserData.LanguageID, recID));
			if (ds.BasePackage.Result == 0)
			{
				// Column layout is read under the form's Name, the same key that
				// dlgTour_FormClosing saves it under.
				GridFunctions.GetGridProperties(dbTours, this.Name);
				dbTours.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
				if (locateID != -1) dbTours.Locate("ID", locateID);
			}
			else
				FileUtils.WriteInLogIMA("dlgTour.RefreshData: " + ds.BasePackage.LogMessage);
			// Runs after a failed load as well, so the buttons follow whatever rows the grid still
			// holds.
			bmodify.Enabled = toolButton4.Enabled = dbTours.Rows.Count > 0;
		}

		/// <summary>Writes the record's fields (the columns ShowData reads) into its row.</summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			DbCommand command = DBUtils.CommandUpdate();
			command.CommandText = "UPDATE ctour SET meno = @meno, popis = @popis, poznamka = @poznamka, hodnota1 = @hodnota1, hodnota2 = @hodnota2, " +
				"hodnota3 = @hodnota3, hodnota4 = @hodnota4, datumod = @datumod, datumdo = @datumdo, spadaaxc = @spadaaxc, schvalil_druhe = @schvalil_druhe, " +
				"odsek_pripustil = @odsek_pripustil, osoba = @osoba, cnvfs_kraj_id = @cnvfs_kraj_id, cnvfs_okres_id = @cnvfs_okres_id, " +
				"cnkniha_oblast_id = @cnkniha_oblast_id, ckgu_podoblast_id = @ckgu_podoblast_id, cnkniha_kodrpub_id = @cnkniha_kodrpub_id, " +
				"ckniha_kformavlastnictva_id = @ckniha_kformavlastnictva_id, cnkniha_stavevidencie_id = @cnkniha_stavevidencie_id, " +
				"cprogram_usek_id = @cprogram_usek_id, d_routed = @d_routed, d_routek = @d_routek, datum_pridania_naz = @datum_pridania_naz WHERE ID = " + recID.ToString();
			// Values travel as parameters, while the row ID is appended to the UPDATE text from
			// recID.
			command.Parameters.Add(DBUtils.GetDBParamString("@meno", txtMeno.Text));
			command.Parameters.Add(DBUtils.GetDBParamString("@popis", txtPopis.Text));
			command.Parameters.Add(DBUtils.GetDBParamString("@poznamka", rePoznamka.Rtf));
			command.Parameters.Add(DBUtils.GetDBParamDecimal("@hodnota1", numUpDown1.Value));
			command.Parameters.Add(DBUtils.GetDBParamDecimal("@hodnota2", numUpDown2.Value));
			command.Parameters.Add(DBUtils.GetDBParamDecimal("@hodnota3", numUpDown3.Value));
			command.Parameters.Add(DBUtils.GetDBParamDecimal("@hodnota4", numUpDown4.Value));
			// The date pickers' integer values are passed to date parameters, mirroring the
			// conversion ShowData reads back.
			command.Parameters.Add(DBUtils.GetDBParamDate("@datumod", dateFrom.Value));
			command.Parameters.Add(DBUtils.GetDBParamDate("@datumdo", dateTo.Value));
			// Each combo's selected value goes through GetDBParamInt32BiggerThan0, including the
			// -1 of an empty selection.
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@spadaaxc", Functions.ComboSelValue(cbx_spadaAXC)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@schvalil_druhe", Functions.ComboSelValue(cbx_schvalil_druhe)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@odsek_pripustil", Functions.ComboSelValue(cbx_pripustil)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@osoba", Functions.ComboSelValue(cbx_vypracoval)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cnvfs_kraj_id", Functions.ComboSelValue(cbx_Kraj)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cnvfs_okres_id", Functions.ComboSelValue(cbx_okres)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cnkniha_oblast_id", Functions.ComboSelValue(m_oblast.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ckgu_podoblast_id", Functions.ComboSelValue(m_podoblast.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cnkniha_kodrpub_id", Functions.ComboSelValue(m_druh.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ckniha_kformavlastnictva_id", Functions.ComboSelValue(m_vlastnictvo.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cnkniha_stavevidencie_id", Functions.ComboSelValue(m_stav.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@cprogram_usek_id", Functions.ComboSelValue(m_usek.cbx)));
			command.Parameters.Add(DBUtils.GetDBParamBool("@d_routed", checkBox1.Checked));
			command.Parameters.Add(DBUtils.GetDBParamBool("@d_routek", checkBox2.Checked));
			command.Parameters.Add(DBUtils.GetDBParamBool("@datum_pridania_naz", checkBox3.Checked));
			try
			{
				DBUtils.BeginTransaction();
				command.Transaction = DBUtils.dbTransaction;
				command.ExecuteNonQuery();
				DBUtils.Commit();
				// Cleared only after Commit, so a failed save still leaves a new row marked for
				// deletion on close.
				DelRecOnExit = false;
			}
			catch (Exception ex)
			{
				// On failure the transaction is rolled back, the error is logged and DialogResult
				// is left unset, so the dialog stays open for another try.
				DBUtils.Rollback();
				FileUtils.WriteInLogIMA("dlgTour.btnOK_Click: " + ex.Message);
				return;
			}
			DialogResult = DialogResult.OK;
		}

		/// <summary>A new record that was not saved (Setup inserted it) is deleted again.</summary>
		private void dlgTour_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The grid layout is saved on every close, before the possible deletion of an unsaved
			// row.
			GridFunctions.SaveGridProperties(dbTours, this.Name);
			if (DelRecOnExit)
				DBUtils.DeleteRecord(pData.cTour, "ID", recID, false, false, true);
		}
		#endregion
	}
}
