/*
 * Edits one hotel location record in a modal dialog, together with its main address row and its
 * list of rooms. Setup either loads an existing row or inserts a placeholder row to get a key. It
 * then fills the room grid and the address fields, so later room edits can link to that key. OK
 * writes the location row and the main address row in one transaction, and that is the only path
 * that clears DelRecOnExit. Closing the dialog without a save therefore deletes the placeholder.
 * The address combos cascade: country drives cities, and city drives counties and post codes.
 * IsFromSetup can hold back the city step.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;
using pCommon;
using Repository;
using MySql.Data.MySqlClient;
using FastReport;
using ima.UserControls;
#endregion

namespace ima.HotelEvents
{
	/// <summary>
	/// DelRecOnExit, SyncGrid, btnOK and pPanel1 are inherited, not declared here. This class sets
	/// DelRecOnExit and SyncGrid and reads DelRecOnExit when the form closes.
	/// </summary>
	public class dlgHotelEventsLocation : dlgBase
	{
    public pTextBox tbName;
    private pLabel pLabel1;
    public pTextBox tbContactPerson;
    private pLabel pLabel2;
    public pTextBox tbPhone;
    private pLabel pLabel3;
    private pPanel pPanel19;
    /// <summary>
    /// Read-only room list, keyed by HotelLocation_Room_ID. It is reloaded by SetupGrids after
    /// every room insert, edit, delete or refresh.
    /// </summary>
    private pDBGridViewSpecial_Ima2 grd_HotelLocation_SpaceList;
    private pToolStrip toolStrip9;
    private ToolStripButton pToolButton24;
    private ToolStripButton pToolButton25;
    private ToolStripButton pToolButton27;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton pToolButton26;
    private pLabel lblLogo;
    private ima.UserControls.ucHuePicker huePicker1;
    private pLabel pLabel4;
    public pTextBox pTextBox1;
    private pLabel pLabel5;
    private pButton btnImportDocumentDirect_Logo;
    private pPanel pnlAddress;
    private pToolStrip toolStrip2;
    private ToolStripDropDownButton tsbRecentEmails;
    private ToolStripMenuItem defaultToolStripMenuItem2;
    private ToolStripMenuItem adObjektuToolStripMenuItem;
    private pToolButton pToolButton2;
    private pLabel pLabel6;
    private pTextBox tbStreet_Name;
    private pTextBox tbHouseNum;
    private pLabel pLabel12;
    private pTextBox tbFax;
    private pLabel pLabel10;
    private pTextBox tbCONumber;
    private pTextBox tbEANNumber;
    private pTextBox tbEmail;
    private pComboBox cbCityPart;
    private pTextBox tbTaxNumber;
    private pLabel pLabel14;
    private pLabel pLabel17;
    private pToolButton pToolButton1;
    private pTextBox tbWebPage;
    private pMultiColumnCombo cbCountry;
    private pLabel pLabel20;
    private pLabel pLabel13;
    private pComboBox cbPostCode;
    private pLabel pLabel19;
    private pTextBox tbCity_Name;
    private pLabel pLabel8;
    private pLabel pLabel18;
    private pComboBox cbCounty;
    private pLabel pLabel16;
    private pComboBox cbCity;
    private pLabel pLabel15;
    private pLabel pLabel11;
    private pLabel pLabel9;
    private pLabel pLabel7;
    private pLabel pLabel22;
    private pLabel pLabel21;
    private pTextBox tbNote;
    public pTextBox tbEventLocation_Code;
    private pLabel pLabel23;
    private pLabel pLabel24;
    /// <summary>
    /// Holds the fixed items A, B and C. The selected position (0, 1 or 2) is what gets saved and
    /// read back, not the item text.
    /// </summary>
    private pComboBox cbLocationType;
    private pTextBox tbValue1;
    private pLabel pLabel25;
    private pTextBox tbValue2;
    private pLabel pLabel26;
    private pButton btnDifferentHeaderData;
    private pCheckBox chbOption;

    /// <summary>
    /// Key of the edited location row. It is -1 until Setup either receives an existing ID or
    /// inserts a placeholder row and stores that row's key here.
    /// </summary>
    public int recID=-1;
		public int copyID=-1;
    /// <summary>
    /// Key of the address row flagged FK_HotelMainAddress = 1 for this location. A value of -1
    /// makes btnOK_Click insert a new address row instead of updating one.
    /// </summary>
    public int MainAddressID = -1;
    /// <summary>
    /// While true, cbCity_SelectedValueChanged returns at once and does not refill the county and
    /// post-code combos.
    /// </summary>
    public bool IsFromSetup = false;
    private IContainer components = null;

		/// <summary>
		/// Translates the room toolbar's captions and gives the grid the same language object
		/// before any data is loaded.
		/// </summary>
		public dlgHotelEventsLocation()
		{
			InitializeComponent();

			global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip9);

			grd_HotelLocation_SpaceList.Language = global::Utils.pLanguageClass.lngMain;
		}

		#region Setup
		/// <summary>
		/// Returns 0 on success. It returns -1 after logging when the load query reports an error
		/// or when any exception is thrown.
		/// </summary>
		public int Setup(int id)
		{
    	try
      {
        recID = id;

        // Countries come from a copy of a shared cached dataset. The combo therefore gets its own
        // table rather than the cached one.
        Functions.FillMultiColumnCombo(cbCountry, "CountryCode", "CountryName", DataSets.dsCountry.dataSet.Copy(), false, true);
        FillCities();

        Functions.FillCombo(cbCityPart, "CityPartCode", "CityPartCode", "SELECT * FROM " + GV.gv.IMA_MainDBName + ".table_citypart ORDER BY CityPartCode", false, true);
			
        IsFromSetup = true;
        // For a new record, a row holding only the user ID is inserted and committed at once. Its
        // key then exists for rooms added before OK is pressed.
        if (recID == -1)
        {
          MySqlCommand cmd = DBUtils.CommandInsert();
          DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
          cmd.CommandText = @"INSERT INTO table_hotellocation SET 
																																						FK_User_ID = @FK_User_ID";
          cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("FK_User_ID", GV.gv.UserData.ID));
          TTransactionStruct ts = DBUtils.BeginTransaction();
          cmd.Transaction = DBUtils.dbTransaction;
          int i1 = cmd.ExecuteNonQuery();
          recID = DBUtils.ReturnPK("table_hotellocation", "HotelLocationID");
          TBaseStruct bc = DBUtils.Commit();

          // Marks the placeholder row for deletion in the FormClosing handler unless btnOK_Click
          // later saves it.
          DelRecOnExit = true;
        }
        else
        {
          TDataSetStruct dc = DBUtils.GetDataSet("SELECT * FROM table_hotellocation WHERE HotelLocationID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
          if (dc.BasePackage.Result != 0)
          {
            FileUtils.WriteInLogIMA(Name + ": An error occured at DB: " + dc.BasePackage.LogMessage);
            return -1;
          }

          // Takes the first row only. If no row has this ID, the index access throws and the catch
          // returns -1.
          DataRow row = dc.dataSet.Tables[0].Rows[0];
          Fill(row);
        }

        // Runs after recID is final, because the room query filters on recID.
        SetupGrids(-1);
        IsFromSetup = false;
        // Runs after IsFromSetup is cleared, so selecting the stored city here refills the county
        // and post-code lists before their stored values are applied.
        Setup_MainAddress();

				return 0;
			}
      catch (Exception e)
      {
        FileUtils.WriteInLogIMA(Name + ": " + e.Message);
        return -1;
      }
      finally
      {
        // Clearing the flag again here keeps it from staying true when an exception ends Setup
        // early.
        IsFromSetup = false;
      }
		}

    /// <summary>
    /// Reads the ID selected in cbCountry. A value of -1 (nothing selected) lists every city;
    /// otherwise only that country's cities are listed, so country 5 gives WHERE c.FK_Country_ID=5.
    /// </summary>
    private void FillCities()
    {
      if (Functions.ComboSelValue(cbCountry) == -1)
        Functions.FillCombo(cbCity, "CityCode", "CityName", @"SELECT c.*
																																																																																																					FROM table_city c  
																																																																																																					ORDER BY CityName", false, true);
      else
        Functions.FillCombo(cbCity, "CityCode", "CityName", string.Format(@"SELECT c.*
																																																																																																					FROM table_city c 
																																																																																																					WHERE c.FK_Country_ID={0}
																																																																																																					ORDER BY CityName", Functions.ComboSelValue(cbCountry)), false, true);
    }

		/// <summary>
		/// Copies the stored fields into the controls. A null LogoColor leaves the hue picker at
		/// its current value, which is 0 from the designer unless something else has set it.
		/// </summary>
		private void Fill(DataRow row)
		{
			tbName.Text = row["Name"].ToString();
			tbContactPerson.Text = row["ContactPerson"].ToString();
			tbPhone.Text = row["Phone"].ToString();
      if (row["LogoColor"] != System.DBNull.Value)
        huePicker1.Value = Convert.ToDouble(row["LogoColor"]);

      tbEventLocation_Code.Text = row["EventLocation_Code"].ToString();
      // The stored number is used directly as a list position, so 1 selects B. A null value
      // becomes -1, which means no selection.
      cbLocationType.SelectedIndex = FinFunc.GetObjValInt(row["LocationType"], -1);
      tbValue1.Text = Functions.MakeDouble(row["Value1"]);
      tbValue2.Text = Functions.MakeDouble(row["Value2"]);
      chbOption.Checked = gf.GetBoolVal(row["OptionFlag"]);
    }
    #endregion

    /// <summary>
    /// An empty name stops the save with a warning before any database work. Otherwise one
    /// transaction covers both the location row and its main address row.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
      if (tbName.Text == "")
      {
        DialogResult dr = gf.pMessage("Název hotelu nesmí být prázdný", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
        tbName.Focus();
        return;
      }

      try
      {
        MySqlCommand cmd = DBUtils.CommandUpdate();
        TTransactionStruct ts = DBUtils.BeginTransaction();
        string sql = "";
        // When recID is set, the existing row is updated. When it is -1, a new row is inserted and
        // stamped with the current user's ID.
        if (recID != -1)
        {
          cmd = DBUtils.CommandUpdate();
          sql = @"UPDATE table_hotellocation SET 
                                                      LogoColor=@p1,
                                                      EventLocation_Code=@p2,
                                                      Name=@p3,
                                                      ContactPerson=@p4,
                                                      Phone=@p5,
                                                      LocationType=@p6,
                                                      Value1=@p7,
                                                      Value2=@p8,
                                                      OptionFlag=@p9
                                                      WHERE HotelLocationID = " + recID;
        }
        else
        {
         cmd = DBUtils.CommandInsert();
         sql = @"INSERT INTO table_hotellocation SET 
                                                      LogoColor=@p1,
                                                      EventLocation_Code=@p2,
                                                      Name=@p3,
                                                      ContactPerson=@p4,
                                                      Phone=@p5,
                                                      LocationType=@p6,
                                                      Value1=@p7,
                                                      Value2=@p8,
                                                      OptionFlag=@p9,
                                                      FK_User_ID = @FK_User_ID";
          cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("FK_User_ID", GV.gv.UserData.ID));
        }

        cmd.CommandText = sql;
        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("p1", huePicker1.Value));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p2", tbEventLocation_Code.Text));

        cmd.Parameters.Add(DBUtils.GetDBParamString("p3", tbName.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p4", tbContactPerson.Text));
        MySqlParameter pphone = cmd.Parameters.Add(DBUtils.GetDBParamString("p5", tbPhone.Text));

        // Saves the combo's selected position, which Fill later assigns back to SelectedIndex.
        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("p6", cbLocationType.SelectedIndex));
        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("p7", tbValue1.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamDecimal("p8", tbValue2.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamBool("p9", chbOption.Checked));

        cmd.Transaction = DBUtils.dbTransaction;
        cmd.ExecuteNonQuery();

        // Once the location row is written, it must survive the dialog closing, so the FormClosing
        // handler no longer deletes it.
        DelRecOnExit = false;
        // The new key is fetched before the address write, because the address row links to the
        // location through recID.
        if (recID == -1)
          recID = DBUtils.ReturnPK("table_hotellocation", "HotelLocationID");

        // The address row is always written with FK_HotelMainAddress = 1 and FK_HotelLocation_ID =
        // recID. Setup_MainAddress searches by exactly that pair.
        if (MainAddressID == -1)
        {
          cmd = DBUtils.CommandInsert();
          cmd.CommandText = @"INSERT INTO table_bankaccounts_hotel SET 
                                  Note_TEMP = @p1, 
                                  EANNumber_TEMP = @p2, 
                                  FK_CityPartCode = @p3,
                                  FK_City_ID = @p4,
                                  FK_County_ID = @p5,
                                  FK_PostCode_ID = @p6,
                                  FK_HotelLocation_ID = @p7,
                                  HouseNum_TEMP = @p8,
                                  CityName_TEMP = @p9,
                                  Street_TEMP = @p10,
                                  Fax_TEMP = @p11,
                                  Email_TEMP = @p12,
                                  WebPage_TEMP = @p13,
                                  TaxNumber_TEMP = @p14,
                                  CONumber_TEMP = @p15,
                                  CountryCode = @p16,
                                  FK_HotelMainAddress = 1";
        }
        else
        {
          cmd = DBUtils.CommandUpdate();
          cmd.CommandText = @"UPDATE table_bankaccounts_hotel SET 
                                  Note_TEMP = @p1, 
                                  EANNumber_TEMP = @p2, 
                                  FK_CityPartCode = @p3,
                                  FK_City_ID = @p4,
                                  FK_County_ID = @p5,
                                  FK_PostCode_ID = @p6,
                                  FK_HotelLocation_ID = @p7,
                                  HouseNum_TEMP = @p8,
                                  CityName_TEMP = @p9,
                                  Street_TEMP = @p10,
                                  Fax_TEMP = @p11,
                                  Email_TEMP = @p12,
                                  WebPage_TEMP = @p13,
                                  TaxNumber_TEMP = @p14,
                                  CONumber_TEMP = @p15,
                                  CountryCode = @p16,
                                  FK_HotelMainAddress = 1
                                  WHERE BankAccountsHotelID = " + MainAddressID.ToString();
        }

        // Clearing leaves only the sixteen address parameters on the command, whatever it already
        // held.
        cmd.Parameters.Clear();
        cmd.Parameters.Add(DBUtils.GetDBParamString("p1", tbNote.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p2", tbEANNumber.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p3", Functions.ComboSelValueStr(cbCityPart)));
        // A combo with no selection, or one whose value is DBNull, stores NULL. Otherwise its
        // value is cast to int.
        cmd.Parameters.Add(DBUtils.GetDBParamInt32("p4", cbCity.SelectedValue == null || cbCity.SelectedValue == System.DBNull.Value ? (object)System.DBNull.Value : (int)cbCity.SelectedValue));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32("p5", cbCounty.SelectedValue == null || cbCounty.SelectedValue == System.DBNull.Value ? (object)System.DBNull.Value : (int)cbCounty.SelectedValue));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32("p6", cbPostCode.SelectedValue == null || cbPostCode.SelectedValue == System.DBNull.Value ? (object)System.DBNull.Value : (int)cbPostCode.SelectedValue));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p7", recID));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p8", tbHouseNum.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p9", tbCity_Name.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p10", tbStreet_Name.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p11", tbFax.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p12", tbEmail.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p13", tbWebPage.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p14", tbTaxNumber.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamString("p15", tbCONumber.Text));
        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p16", Functions.ComboSelValue(cbCountry)));

        cmd.Transaction = DBUtils.dbTransaction;
        cmd.ExecuteNonQuery();

        // Commits both writes together. Setting DialogResult then closes the modal dialog with OK.
        TBaseStruct bsc = DBUtils.Commit();
        DialogResult = DialogResult.OK;
      }
      catch (Exception ex)
      {
        // Any failure in either write undoes both. The dialog stays open so the user can retry.
        TBaseStruct bsc = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.btnOK_Click: " + ex.Message);
        DialogResult dr = gf.pMessage("Data se nepodařilo uložit", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
      }
		}

    /// <summary>
    /// Reloads the rooms of this location. When newid is not -1, the row with that room ID is
    /// selected afterward.
    /// </summary>
    private void SetupGrids(int newid)
    {
      // Room_Code_NAME uses the room's own code text, or the common room's name when that text is
      // empty or null. Room_Name_CODE does the same with the room's name text and the common
      // room's code. Because the character join is one-to-many, a room with three character rows
      // appears three times.
      TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT r.*, "
                                          + "                    (CASE IFNULL(r.HotelLocation_Room_Code_TEMP,'') WHEN '' THEN IFNULL(co.CommonRoomName,'') ELSE r.HotelLocation_Room_Code_TEMP END) AS Room_Code_NAME, "
                                          + "                    (CASE IFNULL(r.HotelLocation_Room_Name_TEMP,'') WHEN '' THEN IFNULL(co.CommonRoomCode,'') ELSE r.HotelLocation_Room_Name_TEMP END) AS Room_Name_CODE, "
                                          + "                    tp_l.FloorPlanCode AS Floor_Code, "
                                          + "                    tp_l.FloorPlanName AS Floor_Name_Level, "
                                          + "                    CONCAT_WS(' ',r.HotelLocation_Room_ID_TEMP, r.HotelLocation_Room_ID1_TEMP, r.HotelLocation_Room_ID2_TEMP) AS IDs, "
                                          + "                    rt.RoomTypeCode AS Room_type_Code, "
                                          + "                    rt.RoomTypeName AS Room_type_Name, "
                                          + "                    r.HotelLocation_Company AS Company, "
                                          + "                    r.HotelLocation_Room_Area AS Capacity, "
                                          + "                    CONCAT_WS(';; ' ,chh.CharHotelLocationCode ,chh.CharHotelLocationName, chh.CharHotelLocation_Height) AS Charakters "
                                          + "      FROM table_hotellocation_room AS r "

                                          + "      LEFT JOIN table_hotellocation_room_floor AS tp_l ON "
                                          + "                     (tp_l.FK_HotelLocationID=r.FK_HotelLocation_ID AND tp_l.HotelLocation_RoomFloorPlanLevel = r.HotelLocation_Room_Floor) "

                                          + "      LEFT JOIN table_room_type AS rt ON rt.RoomTypeID = r.FK_RoomTypeCode "

                                          + "      LEFT JOIN table_common_room AS co ON co.CommonRoomID = r.FK_CommonRoomID "

                                          + "      LEFT JOIN table_hotellocation_room_characters AS chh ON "
                                          + "                     chh.FK_HotelLocation_Room_ID=r.HotelLocation_Room_ID "

                                          + "      WHERE r.FK_HotelLocation_ID = {0} ORDER BY Room_Code_NAME", recID));

      // On a load error the failure is logged and the grid keeps its previous content. The button
      // states below are still recomputed.
      if (ds.BasePackage.Result == 0)
      {
        grd_HotelLocation_SpaceList.Setup(ds.dataSet, "HotelLocation_Room_ID", GV.gv.UserData.HeadersMultiline);
        grd_HotelLocation_SpaceList.Columns["Room_Code_NAME"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        grd_HotelLocation_SpaceList.Columns["Room_Name_CODE"].Width = 260;

        if (newid != -1)
          grd_HotelLocation_SpaceList.Locate("HotelLocation_Room_ID", newid);
      }
      else
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.SetupGrids: " + ds.BasePackage.LogMessage);

      // These Enabled flags also gate the F5, F6 and F7 shortcuts. Edit and delete need both the
      // user's right and at least one row.
      pToolButton24.Enabled = GV.gv.pageRight.canInsert;
      pToolButton25.Enabled = GV.gv.pageRight.canEdit && grd_HotelLocation_SpaceList.Rows.Count > 0;
      pToolButton27.Enabled = GV.gv.pageRight.canDelete && grd_HotelLocation_SpaceList.Rows.Count > 0;
    }

    /// <summary>
    /// Deletes the location row only while DelRecOnExit is set, which means the placeholder row was
    /// never saved by OK.
    /// </summary>
    private void dlgDifferenceGroup_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (DelRecOnExit)
        DBUtils.DeleteRecord("table_hotellocation", "HotelLocationID", recID, false, false, true);
    }

    /// <summary>
    /// Shared by the New and Edit room buttons. Only a sender equal to pToolButton25 opens the
    /// current room. Any other sender keeps getid at -1, which creates a new room under recID.
    /// </summary>
    private void pToolButton1_Click(object sender, EventArgs e)
    {
      dlgHotelLocationRoom dlg = new dlgHotelLocationRoom();
      try
      {
        SyncGrid = false;

        int getid = -1;

        if (sender == pToolButton25)
        {
          // A room locked elsewhere aborts silently. The finally block still runs, so the unlock
          // attempt and the dialog disposal happen even on this early return.
          if (Locking.IsRecordLocked("table_hotellocation_room", grd_HotelLocation_SpaceList.CurrentID)) return;
          Locking.LockRecord("table_hotellocation_room", grd_HotelLocation_SpaceList.CurrentID);

          getid = grd_HotelLocation_SpaceList.CurrentID;
        }

        int I=dlg.Setup(getid, recID);      
        if (I == 0)
        {
          dlg.ShowDialog();

          // Reloads the grid and selects the room the child dialog last worked on, whether or not
          // it was saved.
          SetupGrids(dlg.recID);
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
				FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgHotelLocationRoom: " + ex.Message);
      }
      finally
      {
        // Releases the lock taken above. SyncGrid is restored so grid synchronisation resumes
        // after the modal dialog.
        Locking.UnlockOwnRecord("table_hotellocation_room", grd_HotelLocation_SpaceList.CurrentID);
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Refreshes the list while keeping the current room selected.
    /// </summary>
    private void pToolButton26_Click(object sender, EventArgs e)
    {
      SetupGrids(grd_HotelLocation_SpaceList.CurrentID);
    }

    private void pToolButton27_Click(object sender, EventArgs e)
    {
      // Deletes the selected room, then reloads the grid without selecting any particular row.
      int rowdelete = DBUtils.DeleteRecord("table_hotellocation_room", "HotelLocation_Room_ID", grd_HotelLocation_SpaceList.CurrentID, true, true, true);
      SetupGrids(-1);
    }

    /// <summary>
    /// F5 new room, F6 edit room, F7 delete room, F2 refresh. Each key acts only when its toolbar
    /// button is enabled. F6 passes pToolButton25 as sender so the shared handler takes the edit
    /// path.
    /// </summary>
    private void DlgDeliveryNote_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F5)
      {
        if (pToolButton24.Enabled)
          pToolButton1_Click(null, null);
      }
      if (e.KeyCode == Keys.F6)
      {
        if (pToolButton25.Enabled)
          pToolButton1_Click(pToolButton25, null);
      }
      if (e.KeyCode == Keys.F7)
      {
        if (pToolButton27.Enabled)
          pToolButton27_Click(null, null);
      }
      if (e.KeyCode == Keys.F2)
      {
        if (pToolButton26.Enabled)
          pToolButton26_Click(null, null);
      }
    }

    private void btnImportDocument_Click(object sender, EventArgs e)
    {
      // Does nothing when the venue has no ID (-1).
      if (recID == -1)
        return;
      // Opens the uploaded-documents dialog bound to this table name and record ID, then disposes
      // it.
      dlgUploadedDocs dlg = new dlgUploadedDocs();
      dlg.Setup("table_hotellocation", recID);
      dlg.ShowDialog();
      dlg.Dispose();
    }

    /// <summary>
    /// The order of assignments matters. Setting the country refills the cities through its change
    /// handler. Setting the city refills counties and post codes, and only then can their stored
    /// IDs be selected.
    /// </summary>
    private void Setup_MainAddress()
    {
      TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT * FROM table_bankaccounts_hotel WHERE FK_HotelMainAddress=1 AND FK_HotelLocation_ID={0}", recID));
      DataRow row;

      // A failed query and a missing address row are handled the same way. Both leave
      // MainAddressID at -1, so OK inserts a new address row.
      if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0)
      {
        row = ds.dataSet.Tables[0].Rows[0];
        MainAddressID = FinFunc.GetObjValInt(row["BankAccountsHotelID"], -1);

        Functions.SetComboValue(cbCountry, row["CountryCode"]);

        if (row["FK_City_ID"] != DBNull.Value)
          cbCity.SelectedValue = (int)row["FK_City_ID"];

        if (row["FK_County_ID"] != DBNull.Value)
          cbCounty.SelectedValue = (int)row["FK_County_ID"];

        if (row["FK_PostCode_ID"] != DBNull.Value)
          cbPostCode.SelectedValue = (int)row["FK_PostCode_ID"];

        tbHouseNum.Text = row["HouseNum_TEMP"].ToString();
        tbCity_Name.Text = row["CityName_TEMP"].ToString();
        tbStreet_Name.Text = row["Street_TEMP"].ToString();
        tbFax.Text = row["Fax_TEMP"].ToString();
        tbEmail.Text = row["Email_TEMP"].ToString();
        tbWebPage.Text = row["WebPage_TEMP"].ToString();
        Functions.SetComboValueString(cbCityPart, row["FK_CityPartCode"].ToString());
        tbCONumber.Text = row["CONumber_TEMP"].ToString();
        tbTaxNumber.Text = row["TaxNumber_TEMP"].ToString();
        tbEANNumber.Text = row["EANNumber_TEMP"].ToString();
        tbNote.Text = row["Note_TEMP"].ToString();
      }
      else
      {
        MainAddressID = -1;
      }
    }

    /// <summary>
    /// This handler is not gated by IsFromSetup, so every country change reloads the city list.
    /// </summary>
    private void cbCountry_SelectedValueChanged(object sender, EventArgs e)
    {
      FillCities();
    }

    /// <summary>
    /// Runs from the first item of the dropdown menu. It needs a selected country with an ID above
    /// 0. After a successful save, the cities are reloaded and the new city is selected, which also
    /// refills counties and post codes.
    /// </summary>
    private void btnNewCity_Click(object sender, EventArgs e)
    {
      if (Functions.ComboSelValue(cbCountry) <= 0)
        return;

      dlgCity dlg = new dlgCity();
      try
      {
        SyncGrid = false;
        if (dlg.Setup(-1, Functions.ComboSelValue(cbCountry)) == 0)
        {
          dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            FillCities();
            cbCity.SelectedValue = dlg.recID;
          }
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgCity: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Runs from the second item of the dropdown menu. It needs both a country and a city to be
    /// selected. After OK it calls the city change handler directly, so counties and post codes are
    /// refilled for the edited city.
    /// </summary>
    private void btnEditCity_Click(object sender, EventArgs e)
    {
      if (Functions.ComboSelValue(cbCountry) <= 0)
        return;
      if (Functions.ComboSelValue(cbCity) <= 0)
        return;

      dlgCity dlg = new dlgCity();
      try
      {
        SyncGrid = false;
        if (dlg.Setup(Functions.ComboSelValue(cbCity), Functions.ComboSelValue(cbCountry)) == 0)
        {
          dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
            cbCity_SelectedValueChanged(null, null);
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgCity: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Needs a city with an ID of 1 or more. A Setup result of -1 shows the insert error. Any other
    /// non-zero result just skips the dialog.
    /// </summary>
    private void btnNewPostCode_Click(object sender, EventArgs e)
    {
      if (Functions.ComboSelValue(cbCity) < 1)
        return;

      dlgPostCode dlg = new dlgPostCode();
      try
      {
        SyncGrid = false;
        int res = dlg.Setup(-1, Functions.ComboSelValue(cbCity));
        if (res == 0)
        {
          dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            // Reloads the selected city's post codes, shown as "code - city name", and then
            // selects the newly created post code by its ID.
            Functions.FillCombo(cbPostCode, "PostCode", "CityName", "SELECT PostCodeID, CONCAT_WS(' - ', PostCode, CityName) AS PostCode, CityName FROM table_postcode WHERE FK_City_ID=" + Functions.ComboSelValue(cbCity) + " ORDER BY PostCode", false, true);
            Functions.SetComboValue(cbPostCode, dlg.recID);
          }
        }
        else if (res == -1)
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgPostCode: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Creates a country. After OK the list is reloaded straight from table_country rather than
    /// from the cached dataset Setup uses. The new country is then selected, and that selection
    /// triggers FillCities.
    /// </summary>
    private void btnCountry_Click(object sender, EventArgs e)
    {
      dlgCountry dlg = new dlgCountry();
      try
      {
        SyncGrid = false;
        int res = dlg.Setup(-1);
        if (res == 0)
        {
          dlg.ShowDialog();
          if (dlg.DialogResult == DialogResult.OK)
          {
            Functions.FillMultiColumnCombo(cbCountry, "CountryCode", "CountryName", "SELECT * FROM table_country ORDER BY CountryCode", false, true);
            cbCountry.SelectedValue = dlg.recID;
          }
        }
        else if (res == -1)
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgCountry: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// With no city selected, id becomes -1 and both lists are filtered on FK_City_ID=-1. For city
    /// 12, the lists show that city's counties and post codes, each as "code - name".
    /// </summary>
    private void cbCity_SelectedValueChanged(object sender, EventArgs e)
    {
      if (IsFromSetup) return;

      int id = FinFunc.GetObjValInt(cbCity.SelectedValue, -1);
      Functions.FillCombo(cbCounty, "CountyCode", "CountyName", "SELECT CountyID, CONCAT_WS(' - ', CountyCode, CountyName) AS CountyCode, CountyName FROM table_county WHERE FK_City_ID=" + id.ToString() + " ORDER BY CountyCode", false, true);
      Functions.FillCombo(cbPostCode, "PostCode", "CityName", "SELECT PostCodeID, CONCAT_WS(' - ', PostCode, CityName) AS PostCode, CityName FROM table_postcode WHERE FK_City_ID=" + id.ToString() + " ORDER BY PostCode", false, true);
    }

    /// <summary>
    /// Opens the header-data dialog for this location's ID. A non-zero Setup result shows the
    /// insert error instead of the dialog.
    /// </summary>
    private void btnDifferentHeaderData_Click(object sender, EventArgs e)
    {
      dlgHotelLocationDifferentHeaderData dlg = new dlgHotelLocationDifferentHeaderData();
      try
      {
        SyncGrid = false;
        if (dlg.Setup(recID) == 0)
          dlg.ShowDialog();
        else
          Functions.ShowInsertError();
      }
      catch (Exception ex)
      {
        DialogResult dr = gf.pMessage("Chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
        FileUtils.WriteInLogIMA("dlgHotelEventsLocation.dlgHotelLocationDifferentHeaderData: " + ex.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg.Dispose();
      }
    }

    /// <summary>
    /// Disposes the designer component container, if one was created, before the base class cleans
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHotelEventsLocation));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tbName = new pComponents.pTextBox();
      this.pLabel1 = new pComponents.pLabel();
      this.tbContactPerson = new pComponents.pTextBox();
      this.pLabel2 = new pComponents.pLabel();
      this.tbPhone = new pComponents.pTextBox();
      this.pLabel3 = new pComponents.pLabel();
      this.pPanel19 = new pComponents.pPanel();
      this.grd_HotelLocation_SpaceList = new pComponents.pDBGridViewSpecial_Ima2();
      this.toolStrip9 = new pComponents.pToolStrip();
      this.pToolButton24 = new System.Windows.Forms.ToolStripButton();
      this.pToolButton25 = new System.Windows.Forms.ToolStripButton();
      this.pToolButton27 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.pToolButton26 = new System.Windows.Forms.ToolStripButton();
      this.lblLogo = new pComponents.pLabel();
      this.huePicker1 = new ima.UserControls.ucHuePicker();
      this.pLabel4 = new pComponents.pLabel();
      this.pTextBox1 = new pComponents.pTextBox();
      this.pLabel5 = new pComponents.pLabel();
      this.btnImportDocumentDirect_Logo = new pComponents.pButton();
      this.pnlAddress = new pComponents.pPanel();
      this.toolStrip2 = new pComponents.pToolStrip();
      this.tsbRecentEmails = new System.Windows.Forms.ToolStripDropDownButton();
      this.defaultToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.adObjektuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pToolButton2 = new pComponents.pToolButton();
      this.pLabel6 = new pComponents.pLabel();
      this.tbStreet_Name = new pComponents.pTextBox();
      this.tbHouseNum = new pComponents.pTextBox();
      this.pLabel12 = new pComponents.pLabel();
      this.tbFax = new pComponents.pTextBox();
      this.pLabel10 = new pComponents.pLabel();
      this.tbCONumber = new pComponents.pTextBox();
      this.tbEANNumber = new pComponents.pTextBox();
      this.tbEmail = new pComponents.pTextBox();
      this.cbCityPart = new pComponents.pComboBox();
      this.tbTaxNumber = new pComponents.pTextBox();
      this.pLabel14 = new pComponents.pLabel();
      this.pLabel17 = new pComponents.pLabel();
      this.pToolButton1 = new pComponents.pToolButton();
      this.tbWebPage = new pComponents.pTextBox();
      this.cbCountry = new pComponents.pMultiColumnCombo();
      this.pLabel20 = new pComponents.pLabel();
      this.pLabel13 = new pComponents.pLabel();
      this.cbPostCode = new pComponents.pComboBox();
      this.pLabel19 = new pComponents.pLabel();
      this.tbCity_Name = new pComponents.pTextBox();
      this.pLabel8 = new pComponents.pLabel();
      this.pLabel18 = new pComponents.pLabel();
      this.cbCounty = new pComponents.pComboBox();
      this.pLabel16 = new pComponents.pLabel();
      this.cbCity = new pComponents.pComboBox();
      this.pLabel15 = new pComponents.pLabel();
      this.pLabel11 = new pComponents.pLabel();
      this.pLabel9 = new pComponents.pLabel();
      this.pLabel7 = new pComponents.pLabel();
      this.pLabel22 = new pComponents.pLabel();
      this.pLabel21 = new pComponents.pLabel();
      this.tbNote = new pComponents.pTextBox();
      this.tbEventLocation_Code = new pComponents.pTextBox();
      this.pLabel23 = new pComponents.pLabel();
      this.pLabel24 = new pComponents.pLabel();
      this.cbLocationType = new pComponents.pComboBox();
      this.tbValue1 = new pComponents.pTextBox();
      this.pLabel25 = new pComponents.pLabel();
      this.tbValue2 = new pComponents.pTextBox();
      this.pLabel26 = new pComponents.pLabel();
      this.chbOption = new pComponents.pCheckBox();
      this.btnDifferentHeaderData = new pComponents.pButton();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pPanel19.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd_HotelLocation_SpaceList)).BeginInit();
      this.toolStrip9.SuspendLayout();
      this.pnlAddress.SuspendLayout();
      this.toolStrip2.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.btnDifferentHeaderData);
      this.pPanel1.Controls.Add(this.btnImportDocumentDirect_Logo);
      this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel1.Location = new System.Drawing.Point(0, 657);
      this.pPanel1.Size = new System.Drawing.Size(800, 36);
      this.pPanel1.TabIndex = 9;
      this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
      this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
      this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnImportDocumentDirect_Logo, 0);
      this.pPanel1.Controls.SetChildIndex(this.btnDifferentHeaderData, 0);
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pPanel3.Location = new System.Drawing.Point(600, 1);
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "PdfDocTH.png");
      this.imlGridMenu.Images.SetKeyName(1, "office-document-big.bmp");
      this.imlGridMenu.Images.SetKeyName(2, "XlsDoc.png");
      this.imlGridMenu.Images.SetKeyName(3, "Page.ico");
      this.imlGridMenu.Images.SetKeyName(4, "WordDoc.png");
      // 
      // tbName
      // 
      this.tbName.BackColor = System.Drawing.Color.White;
      this.tbName.DefaultValue = double.NaN;
      this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbName.Location = new System.Drawing.Point(12, 26);
      this.tbName.Name = "tbName";
      this.tbName.pColor = System.Drawing.Color.White;
      this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbName.pText1 = "";
      this.tbName.pText2 = "";
      this.tbName.pText3 = "";
      this.tbName.pType = TEditType.etText;
      this.tbName.Size = new System.Drawing.Size(551, 22);
      this.tbName.TabIndex = 0;
      this.tbName.Value = "";
      // 
      // pLabel1
      // 
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point(12, 6);
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size(301, 17);
      this.pLabel1.TabIndex = 73;
      this.pLabel1.Text = "Název";
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // tbContactPerson
      // 
      this.tbContactPerson.BackColor = System.Drawing.Color.White;
      this.tbContactPerson.DefaultValue = double.NaN;
      this.tbContactPerson.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbContactPerson.Location = new System.Drawing.Point(12, 73);
      this.tbContactPerson.Name = "tbContactPerson";
      this.tbContactPerson.pColor = System.Drawing.Color.White;
      this.tbContactPerson.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbContactPerson.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbContactPerson.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbContactPerson.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbContactPerson.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbContactPerson.pText1 = "";
      this.tbContactPerson.pText2 = "";
      this.tbContactPerson.pText3 = "";
      this.tbContactPerson.pType = TEditType.etText;
      this.tbContactPerson.Size = new System.Drawing.Size(361, 22);
      this.tbContactPerson.TabIndex = 2;
      this.tbContactPerson.Value = "";
      // 
      // pLabel2
      // 
      this.pLabel2.Int1 = 0;
      this.pLabel2.Location = new System.Drawing.Point(12, 53);
      this.pLabel2.Name = "pLabel2";
      this.pLabel2.pText1 = "";
      this.pLabel2.pText2 = "";
      this.pLabel2.pText3 = "";
      this.pLabel2.Size = new System.Drawing.Size(301, 17);
      this.pLabel2.TabIndex = 75;
      this.pLabel2.Text = "Kontaktní osoba";
      this.pLabel2.UseCompatibleTextRendering = true;
      // 
      // tbPhone
      // 
      this.tbPhone.BackColor = System.Drawing.Color.White;
      this.tbPhone.DefaultValue = double.NaN;
      this.tbPhone.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbPhone.Location = new System.Drawing.Point(379, 73);
      this.tbPhone.Name = "tbPhone";
      this.tbPhone.pColor = System.Drawing.Color.White;
      this.tbPhone.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPhone.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbPhone.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPhone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbPhone.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbPhone.pText1 = "";
      this.tbPhone.pText2 = "";
      this.tbPhone.pText3 = "";
      this.tbPhone.pType = TEditType.etText;
      this.tbPhone.Size = new System.Drawing.Size(184, 22);
      this.tbPhone.TabIndex = 3;
      this.tbPhone.Value = "";
      // 
      // pLabel3
      // 
      this.pLabel3.Int1 = 0;
      this.pLabel3.Location = new System.Drawing.Point(379, 53);
      this.pLabel3.Name = "pLabel3";
      this.pLabel3.pText1 = "";
      this.pLabel3.pText2 = "";
      this.pLabel3.pText3 = "";
      this.pLabel3.Size = new System.Drawing.Size(184, 17);
      this.pLabel3.TabIndex = 77;
      this.pLabel3.Text = "Telefon";
      this.pLabel3.UseCompatibleTextRendering = true;
      // 
      // pPanel19
      // 
      this.pPanel19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pPanel19.Controls.Add(this.grd_HotelLocation_SpaceList);
      this.pPanel19.Controls.Add(this.toolStrip9);
      this.pPanel19.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pPanel19.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pPanel19.Location = new System.Drawing.Point(0, 508);
      this.pPanel19.Name = "pPanel19";
      this.pPanel19.Size = new System.Drawing.Size(800, 149);
      this.pPanel19.TabIndex = 100;
      // 
      // grd_HotelLocation_SpaceList
      // 
      this.grd_HotelLocation_SpaceList.AllowUserToAddRows = false;
      this.grd_HotelLocation_SpaceList.AllowUserToDeleteRows = false;
      this.grd_HotelLocation_SpaceList.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle25.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd_HotelLocation_SpaceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
      this.grd_HotelLocation_SpaceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle26.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle26.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grd_HotelLocation_SpaceList.DefaultCellStyle = dataGridViewCellStyle26;
      this.grd_HotelLocation_SpaceList.DisplayBlobRectangle = true;
      this.grd_HotelLocation_SpaceList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grd_HotelLocation_SpaceList.GridSettings = grs;
      this.grd_HotelLocation_SpaceList.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd_HotelLocation_SpaceList.HiddenFields")));
      this.grd_HotelLocation_SpaceList.HideFieldsSetAsHidden = true;
      this.grd_HotelLocation_SpaceList.Language = null;
      this.grd_HotelLocation_SpaceList.Location = new System.Drawing.Point(0, 31);
      this.grd_HotelLocation_SpaceList.MenuImageList = null;
      this.grd_HotelLocation_SpaceList.MultiSelect = false;
      this.grd_HotelLocation_SpaceList.Name = "grd_HotelLocation_SpaceList";
      this.grd_HotelLocation_SpaceList.NoOrderFields = null;
      this.grd_HotelLocation_SpaceList.OrderingColumnDiffColor = true;
      this.grd_HotelLocation_SpaceList.ReadOnly = true;
      this.grd_HotelLocation_SpaceList.RowTemplate.Height = 17;
      this.grd_HotelLocation_SpaceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grd_HotelLocation_SpaceList.ShowChecks = false;
      this.grd_HotelLocation_SpaceList.ShowColProp = false;
      this.grd_HotelLocation_SpaceList.ShowExport = true;
      this.grd_HotelLocation_SpaceList.ShowZeros = true;
      this.grd_HotelLocation_SpaceList.Size = new System.Drawing.Size(800, 118);
      this.grd_HotelLocation_SpaceList.StandardTab = true;
      this.grd_HotelLocation_SpaceList.TabIndex = 15;
      this.grd_HotelLocation_SpaceList.WrapTitle = false;
      // 
      // toolStrip9
      // 
      this.toolStrip9.GradientBegin = System.Drawing.Color.Gainsboro;
      this.toolStrip9.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.toolStrip9.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.toolStrip9.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pToolButton24,
            this.pToolButton25,
            this.pToolButton27,
            this.toolStripSeparator4,
            this.pToolButton26});
      this.toolStrip9.Location = new System.Drawing.Point(0, 0);
      this.toolStrip9.Name = "toolStrip9";
      this.toolStrip9.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.toolStrip9.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStrip9.Size = new System.Drawing.Size(800, 31);
      this.toolStrip9.TabIndex = 0;
      this.toolStrip9.Text = "pToolStrip1";
      // 
      // pToolButton24
      // 
      this.pToolButton24.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton24.Image")));
      this.pToolButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pToolButton24.Name = "pToolButton24";
      this.pToolButton24.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pToolButton24.Size = new System.Drawing.Size(94, 20);
      this.pToolButton24.Text = "Nová místnost";
      this.pToolButton24.Click += new System.EventHandler(this.pToolButton1_Click);
      // 
      // pToolButton25
      // 
      this.pToolButton25.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton25.Image")));
      this.pToolButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pToolButton25.Name = "pToolButton25";
      this.pToolButton25.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pToolButton25.Size = new System.Drawing.Size(90, 20);
      this.pToolButton25.Text = "Změna";
      this.pToolButton25.Click += new System.EventHandler(this.pToolButton1_Click);
      // 
      // pToolButton27
      // 
      this.pToolButton27.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton27.Image")));
      this.pToolButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pToolButton27.Name = "pToolButton27";
      this.pToolButton27.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pToolButton27.Size = new System.Drawing.Size(103, 20);
      this.pToolButton27.Text = "Vymazat místnost";
      this.pToolButton27.Click += new System.EventHandler(this.pToolButton27_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
      // 
      // pToolButton26
      // 
      this.pToolButton26.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton26.Image")));
      this.pToolButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.pToolButton26.Name = "pToolButton26";
      this.pToolButton26.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.pToolButton26.Size = new System.Drawing.Size(109, 20);
      this.pToolButton26.Text = "Refresh";
      this.pToolButton26.Click += new System.EventHandler(this.pToolButton26_Click);
      // 
      // lblLogo
      // 
      this.lblLogo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblLogo.Int1 = 0;
      this.lblLogo.Location = new System.Drawing.Point(12, 489);
      this.lblLogo.Name = "lblLogo";
      this.lblLogo.pText1 = "";
      this.lblLogo.pText2 = "";
      this.lblLogo.pText3 = "";
      this.lblLogo.Size = new System.Drawing.Size(177, 16);
      this.lblLogo.TabIndex = 101;
      this.lblLogo.Tag = "";
      this.lblLogo.Text = "Soubor s logem";
      this.lblLogo.UseCompatibleTextRendering = true;
      // 
      // huePicker1
      // 
      this.huePicker1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.huePicker1.Location = new System.Drawing.Point(572, 84);
      this.huePicker1.Name = "huePicker1";
      this.huePicker1.Size = new System.Drawing.Size(212, 56);
      this.huePicker1.TabIndex = 174;
      this.huePicker1.Value = 0;
      // 
      // pLabel4
      // 
      this.pLabel4.Int1 = 0;
      this.pLabel4.Location = new System.Drawing.Point(572, 63);
      this.pLabel4.Name = "pLabel4";
      this.pLabel4.pText1 = "";
      this.pLabel4.pText2 = "";
      this.pLabel4.pText3 = "";
      this.pLabel4.Size = new System.Drawing.Size(134, 16);
      this.pLabel4.TabIndex = 173;
      this.pLabel4.Text = "Barva pro Logo programu";
      this.pLabel4.UseCompatibleTextRendering = true;
      // 
      // pTextBox1
      // 
      this.pTextBox1.BackColor = System.Drawing.Color.White;
      this.pTextBox1.DefaultValue = double.NaN;
      this.pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
      this.pTextBox1.Location = new System.Drawing.Point(12, 118);
      this.pTextBox1.Name = "pTextBox1";
      this.pTextBox1.pColor = System.Drawing.Color.White;
      this.pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.pTextBox1.pText1 = "";
      this.pTextBox1.pText2 = "";
      this.pTextBox1.pText3 = "";
      this.pTextBox1.pType = TEditType.etText;
      this.pTextBox1.Size = new System.Drawing.Size(551, 22);
      this.pTextBox1.TabIndex = 4;
      this.pTextBox1.Value = "";
      // 
      // pLabel5
      // 
      this.pLabel5.Int1 = 0;
      this.pLabel5.Location = new System.Drawing.Point(12, 98);
      this.pLabel5.Name = "pLabel5";
      this.pLabel5.pText1 = "";
      this.pLabel5.pText2 = "";
      this.pLabel5.pText3 = "";
      this.pLabel5.Size = new System.Drawing.Size(301, 17);
      this.pLabel5.TabIndex = 176;
      this.pLabel5.Text = "Slogan";
      this.pLabel5.UseCompatibleTextRendering = true;
      // 
      // btnImportDocumentDirect_Logo
      // 
      this.btnImportDocumentDirect_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnImportDocumentDirect_Logo.Image = global::ima.Properties.Resources.Document_Web;
      this.btnImportDocumentDirect_Logo.Location = new System.Drawing.Point(418, 5);
      this.btnImportDocumentDirect_Logo.Name = "btnImportDocumentDirect_Logo";
      this.btnImportDocumentDirect_Logo.Size = new System.Drawing.Size(176, 26);
      this.btnImportDocumentDirect_Logo.TabIndex = 6;
      this.btnImportDocumentDirect_Logo.Text = "Soubor s logem";
      this.btnImportDocumentDirect_Logo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnImportDocumentDirect_Logo.UseVisualStyleBackColor = true;
      this.btnImportDocumentDirect_Logo.Click += new System.EventHandler(this.btnImportDocument_Click);
      // 
      // pnlAddress
      // 
      this.pnlAddress.BackColor = System.Drawing.Color.Beige;
      this.pnlAddress.Controls.Add(this.toolStrip2);
      this.pnlAddress.Controls.Add(this.pToolButton2);
      this.pnlAddress.Controls.Add(this.pLabel6);
      this.pnlAddress.Controls.Add(this.tbStreet_Name);
      this.pnlAddress.Controls.Add(this.tbHouseNum);
      this.pnlAddress.Controls.Add(this.pLabel12);
      this.pnlAddress.Controls.Add(this.tbFax);
      this.pnlAddress.Controls.Add(this.pLabel10);
      this.pnlAddress.Controls.Add(this.tbCONumber);
      this.pnlAddress.Controls.Add(this.tbEANNumber);
      this.pnlAddress.Controls.Add(this.tbEmail);
      this.pnlAddress.Controls.Add(this.cbCityPart);
      this.pnlAddress.Controls.Add(this.tbTaxNumber);
      this.pnlAddress.Controls.Add(this.pLabel14);
      this.pnlAddress.Controls.Add(this.pLabel17);
      this.pnlAddress.Controls.Add(this.pToolButton1);
      this.pnlAddress.Controls.Add(this.tbWebPage);
      this.pnlAddress.Controls.Add(this.cbCountry);
      this.pnlAddress.Controls.Add(this.pLabel20);
      this.pnlAddress.Controls.Add(this.pLabel13);
      this.pnlAddress.Controls.Add(this.cbPostCode);
      this.pnlAddress.Controls.Add(this.pLabel19);
      this.pnlAddress.Controls.Add(this.tbCity_Name);
      this.pnlAddress.Controls.Add(this.pLabel8);
      this.pnlAddress.Controls.Add(this.pLabel18);
      this.pnlAddress.Controls.Add(this.cbCounty);
      this.pnlAddress.Controls.Add(this.pLabel16);
      this.pnlAddress.Controls.Add(this.cbCity);
      this.pnlAddress.Controls.Add(this.pLabel15);
      this.pnlAddress.Controls.Add(this.pLabel11);
      this.pnlAddress.Controls.Add(this.pLabel9);
      this.pnlAddress.Controls.Add(this.pLabel7);
      this.pnlAddress.Controls.Add(this.pLabel22);
      this.pnlAddress.Controls.Add(this.pLabel21);
      this.pnlAddress.Controls.Add(this.tbNote);
      this.pnlAddress.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlAddress.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlAddress.Location = new System.Drawing.Point(12, 148);
      this.pnlAddress.Name = "pnlAddress";
      this.pnlAddress.Size = new System.Drawing.Size(776, 282);
      this.pnlAddress.TabIndex = 5;
      // 
      // toolStrip2
      // 
      this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
      this.toolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.toolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecentEmails});
      this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
      this.toolStrip2.Location = new System.Drawing.Point(455, 43);
      this.toolStrip2.Name = "toolStrip2";
      this.toolStrip2.Size = new System.Drawing.Size(21, 25);
      this.toolStrip2.TabIndex = 179;
      this.toolStrip2.Text = "toolStrip2";
      // 
      // tsbRecentEmails
      // 
      this.tsbRecentEmails.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbRecentEmails.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem2,
            this.adObjektuToolStripMenuItem});
      this.tsbRecentEmails.Image = ((System.Drawing.Image)(resources.GetObject("tsbPriceList.Image")));
      this.tsbRecentEmails.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbRecentEmails.Name = "tsbRecentEmails";
      this.tsbRecentEmails.ShowDropDownArrow = false;
      this.tsbRecentEmails.Size = new System.Drawing.Size(19, 20);
      // 
      // defaultToolStripMenuItem2
      // 
      this.defaultToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("defaultToolStripMenuItem2.Image")));
      this.defaultToolStripMenuItem2.Name = "defaultToolStripMenuItem2";
      this.defaultToolStripMenuItem2.Size = new System.Drawing.Size(98, 22);
      this.defaultToolStripMenuItem2.Text = "Default";
      this.defaultToolStripMenuItem2.Click += new System.EventHandler(this.btnNewCity_Click);
      // 
      // adObjektuToolStripMenuItem
      // 
      this.adObjektuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adObjektuToolStripMenuItem.Image")));
      this.adObjektuToolStripMenuItem.Name = "adObjektuToolStripMenuItem";
      this.adObjektuToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
      this.adObjektuToolStripMenuItem.Text = "Address";
      this.adObjektuToolStripMenuItem.Click += new System.EventHandler(this.btnEditCity_Click);
      // 
      // pToolButton2
      // 
      this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
      this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolButton2.Checked = false;
      this.pToolButton2.Down = false;
      this.pToolButton2.FlatAppearance.BorderSize = 0;
      this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolButton2.FormNameToStart = "";
      this.pToolButton2.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton2.Image")));
      this.pToolButton2.Location = new System.Drawing.Point(591, 42);
      this.pToolButton2.Name = "pToolButton2";
      this.pToolButton2.RightName = "";
      this.pToolButton2.Size = new System.Drawing.Size(18, 23);
      this.pToolButton2.TabIndex = 178;
      this.pToolButton2.TabStop = false;
      this.pToolButton2.UseVisualStyleBackColor = true;
      this.pToolButton2.Click += new System.EventHandler(this.btnNewPostCode_Click);
      // 
      // pLabel6
      // 
      this.pLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel6.Int1 = 0;
      this.pLabel6.Location = new System.Drawing.Point(15, 5);
      this.pLabel6.Name = "pLabel6";
      this.pLabel6.pText1 = "";
      this.pLabel6.pText2 = "";
      this.pLabel6.pText3 = "";
      this.pLabel6.Size = new System.Drawing.Size(273, 17);
      this.pLabel6.TabIndex = 177;
      this.pLabel6.Text = "Etapa";
      this.pLabel6.UseCompatibleTextRendering = true;
      // 
      // tbStreet_Name
      // 
      this.tbStreet_Name.BackColor = System.Drawing.Color.White;
      this.tbStreet_Name.DefaultValue = double.NaN;
      this.tbStreet_Name.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbStreet_Name.Location = new System.Drawing.Point(298, 97);
      this.tbStreet_Name.MaxLength = 255;
      this.tbStreet_Name.Name = "tbStreet_Name";
      this.tbStreet_Name.pColor = System.Drawing.Color.White;
      this.tbStreet_Name.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbStreet_Name.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbStreet_Name.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbStreet_Name.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbStreet_Name.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbStreet_Name.pText1 = "";
      this.tbStreet_Name.pText2 = "";
      this.tbStreet_Name.pText3 = "";
      this.tbStreet_Name.pType = TEditType.etText;
      this.tbStreet_Name.Size = new System.Drawing.Size(228, 22);
      this.tbStreet_Name.TabIndex = 4;
      this.tbStreet_Name.Value = "";
      // 
      // tbHouseNum
      // 
      this.tbHouseNum.BackColor = System.Drawing.Color.White;
      this.tbHouseNum.DefaultValue = double.NaN;
      this.tbHouseNum.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbHouseNum.Location = new System.Drawing.Point(673, 97);
      this.tbHouseNum.MaxLength = 10;
      this.tbHouseNum.Name = "tbHouseNum";
      this.tbHouseNum.pColor = System.Drawing.Color.White;
      this.tbHouseNum.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbHouseNum.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbHouseNum.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbHouseNum.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbHouseNum.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbHouseNum.pText1 = "";
      this.tbHouseNum.pText2 = "";
      this.tbHouseNum.pText3 = "";
      this.tbHouseNum.pType = TEditType.etText;
      this.tbHouseNum.Size = new System.Drawing.Size(95, 22);
      this.tbHouseNum.TabIndex = 6;
      this.tbHouseNum.Value = "";
      // 
      // pLabel12
      // 
      this.pLabel12.Int1 = 0;
      this.pLabel12.Location = new System.Drawing.Point(493, 23);
      this.pLabel12.Name = "pLabel12";
      this.pLabel12.pText1 = "";
      this.pLabel12.pText2 = "";
      this.pLabel12.pText3 = "";
      this.pLabel12.Size = new System.Drawing.Size(102, 17);
      this.pLabel12.TabIndex = 147;
      this.pLabel12.Text = "PSČ";
      this.pLabel12.UseCompatibleTextRendering = true;
      // 
      // tbFax
      // 
      this.tbFax.BackColor = System.Drawing.Color.White;
      this.tbFax.DefaultValue = double.NaN;
      this.tbFax.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbFax.Location = new System.Drawing.Point(532, 149);
      this.tbFax.MaxLength = 50;
      this.tbFax.Name = "tbFax";
      this.tbFax.pColor = System.Drawing.Color.White;
      this.tbFax.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbFax.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbFax.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbFax.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbFax.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbFax.pText1 = "";
      this.tbFax.pText2 = "";
      this.tbFax.pText3 = "";
      this.tbFax.pType = TEditType.etText;
      this.tbFax.Size = new System.Drawing.Size(104, 22);
      this.tbFax.TabIndex = 9;
      this.tbFax.Value = "";
      // 
      // pLabel10
      // 
      this.pLabel10.Int1 = 0;
      this.pLabel10.Location = new System.Drawing.Point(534, 180);
      this.pLabel10.Name = "pLabel10";
      this.pLabel10.pText1 = "";
      this.pLabel10.pText2 = "";
      this.pLabel10.pText3 = "";
      this.pLabel10.Size = new System.Drawing.Size(234, 17);
      this.pLabel10.TabIndex = 172;
      this.pLabel10.Text = "EAN";
      this.pLabel10.UseCompatibleTextRendering = true;
      // 
      // tbCONumber
      // 
      this.tbCONumber.BackColor = System.Drawing.Color.White;
      this.tbCONumber.DefaultValue = double.NaN;
      this.tbCONumber.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbCONumber.Location = new System.Drawing.Point(298, 149);
      this.tbCONumber.MaxLength = 20;
      this.tbCONumber.Name = "tbCONumber";
      this.tbCONumber.pColor = System.Drawing.Color.White;
      this.tbCONumber.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCONumber.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbCONumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCONumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbCONumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCONumber.pText1 = "";
      this.tbCONumber.pText2 = "";
      this.tbCONumber.pText3 = "";
      this.tbCONumber.pType = TEditType.etText;
      this.tbCONumber.Size = new System.Drawing.Size(111, 22);
      this.tbCONumber.TabIndex = 7;
      this.tbCONumber.Value = "";
      // 
      // tbEANNumber
      // 
      this.tbEANNumber.BackColor = System.Drawing.Color.White;
      this.tbEANNumber.DefaultValue = double.NaN;
      this.tbEANNumber.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEANNumber.Location = new System.Drawing.Point(534, 200);
      this.tbEANNumber.MaxLength = 255;
      this.tbEANNumber.Name = "tbEANNumber";
      this.tbEANNumber.pColor = System.Drawing.Color.White;
      this.tbEANNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEANNumber.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEANNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEANNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEANNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEANNumber.pText1 = "";
      this.tbEANNumber.pText2 = "";
      this.tbEANNumber.pText3 = "";
      this.tbEANNumber.pType = TEditType.etText;
      this.tbEANNumber.Size = new System.Drawing.Size(234, 22);
      this.tbEANNumber.TabIndex = 12;
      this.tbEANNumber.Value = "";
      // 
      // tbEmail
      // 
      this.tbEmail.BackColor = System.Drawing.Color.White;
      this.tbEmail.DefaultValue = double.NaN;
      this.tbEmail.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmail.Location = new System.Drawing.Point(642, 149);
      this.tbEmail.MaxLength = 50;
      this.tbEmail.Name = "tbEmail";
      this.tbEmail.pColor = System.Drawing.Color.White;
      this.tbEmail.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmail.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEmail.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmail.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEmail.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEmail.pText1 = "";
      this.tbEmail.pText2 = "";
      this.tbEmail.pText3 = "";
      this.tbEmail.pType = TEditType.etText;
      this.tbEmail.Size = new System.Drawing.Size(126, 22);
      this.tbEmail.TabIndex = 10;
      this.tbEmail.Value = "";
      // 
      // cbCityPart
      // 
      this.cbCityPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cbCityPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCityPart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbCityPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCityPart.FormattingEnabled = true;
      this.cbCityPart.Location = new System.Drawing.Point(532, 97);
      this.cbCityPart.Name = "cbCityPart";
      this.cbCityPart.SearchValueResetInterval = 2000D;
      this.cbCityPart.Size = new System.Drawing.Size(135, 23);
      this.cbCityPart.TabIndex = 5;
      this.cbCityPart.TranslateIt = false;
      // 
      // tbTaxNumber
      // 
      this.tbTaxNumber.BackColor = System.Drawing.Color.White;
      this.tbTaxNumber.DefaultValue = double.NaN;
      this.tbTaxNumber.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbTaxNumber.Location = new System.Drawing.Point(415, 149);
      this.tbTaxNumber.MaxLength = 20;
      this.tbTaxNumber.Name = "tbTaxNumber";
      this.tbTaxNumber.pColor = System.Drawing.Color.White;
      this.tbTaxNumber.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbTaxNumber.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbTaxNumber.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbTaxNumber.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbTaxNumber.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbTaxNumber.pText1 = "";
      this.tbTaxNumber.pText2 = "";
      this.tbTaxNumber.pText3 = "";
      this.tbTaxNumber.pType = TEditType.etText;
      this.tbTaxNumber.Size = new System.Drawing.Size(111, 22);
      this.tbTaxNumber.TabIndex = 8;
      this.tbTaxNumber.Value = "";
      // 
      // pLabel14
      // 
      this.pLabel14.Int1 = 0;
      this.pLabel14.Location = new System.Drawing.Point(532, 79);
      this.pLabel14.Name = "pLabel14";
      this.pLabel14.pText1 = "";
      this.pLabel14.pText2 = "";
      this.pLabel14.pText3 = "";
      this.pLabel14.Size = new System.Drawing.Size(135, 14);
      this.pLabel14.TabIndex = 171;
      this.pLabel14.Text = "Část obce";
      this.pLabel14.UseCompatibleTextRendering = true;
      // 
      // pLabel17
      // 
      this.pLabel17.Int1 = 0;
      this.pLabel17.Location = new System.Drawing.Point(619, 23);
      this.pLabel17.Name = "pLabel17";
      this.pLabel17.pText1 = "";
      this.pLabel17.pText2 = "";
      this.pLabel17.pText3 = "";
      this.pLabel17.Size = new System.Drawing.Size(155, 17);
      this.pLabel17.TabIndex = 148;
      this.pLabel17.Text = "Okres";
      this.pLabel17.UseCompatibleTextRendering = true;
      // 
      // pToolButton1
      // 
      this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
      this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.pToolButton1.Checked = false;
      this.pToolButton1.Down = false;
      this.pToolButton1.FlatAppearance.BorderSize = 0;
      this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.pToolButton1.FormNameToStart = "";
      this.pToolButton1.Image = ((System.Drawing.Image)(resources.GetObject("pToolButton1.Image")));
      this.pToolButton1.Location = new System.Drawing.Point(537, 248);
      this.pToolButton1.Name = "pToolButton1";
      this.pToolButton1.RightName = "";
      this.pToolButton1.Size = new System.Drawing.Size(18, 23);
      this.pToolButton1.TabIndex = 13;
      this.pToolButton1.TabStop = false;
      this.pToolButton1.UseVisualStyleBackColor = true;
      this.pToolButton1.Click += new System.EventHandler(this.btnCountry_Click);
      // 
      // tbWebPage
      // 
      this.tbWebPage.BackColor = System.Drawing.Color.White;
      this.tbWebPage.DefaultValue = double.NaN;
      this.tbWebPage.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbWebPage.Location = new System.Drawing.Point(298, 200);
      this.tbWebPage.MaxLength = 50;
      this.tbWebPage.Name = "tbWebPage";
      this.tbWebPage.pColor = System.Drawing.Color.White;
      this.tbWebPage.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbWebPage.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbWebPage.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbWebPage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbWebPage.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbWebPage.pText1 = "";
      this.tbWebPage.pText2 = "";
      this.tbWebPage.pText3 = "";
      this.tbWebPage.pType = TEditType.etText;
      this.tbWebPage.Size = new System.Drawing.Size(225, 22);
      this.tbWebPage.TabIndex = 11;
      this.tbWebPage.Value = "";
      // 
      // cbCountry
      // 
      this.cbCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCountry.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbCountry.columnNames")));
      this.cbCountry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCountry.FormattingEnabled = true;
      this.cbCountry.Location = new System.Drawing.Point(298, 249);
      this.cbCountry.Name = "cbCountry";
      this.cbCountry.Size = new System.Drawing.Size(233, 23);
      this.cbCountry.TabIndex = 13;
      this.cbCountry.SelectedValueChanged += new System.EventHandler(this.cbCountry_SelectedValueChanged);
      // 
      // pLabel20
      // 
      this.pLabel20.Int1 = 0;
      this.pLabel20.Location = new System.Drawing.Point(565, 230);
      this.pLabel20.Name = "pLabel20";
      this.pLabel20.pText1 = "";
      this.pLabel20.pText2 = "";
      this.pLabel20.pText3 = "";
      this.pLabel20.Size = new System.Drawing.Size(117, 17);
      this.pLabel20.TabIndex = 149;
      this.pLabel20.Text = "Obec";
      this.pLabel20.UseCompatibleTextRendering = true;
      // 
      // pLabel13
      // 
      this.pLabel13.Int1 = 0;
      this.pLabel13.Location = new System.Drawing.Point(298, 230);
      this.pLabel13.Name = "pLabel13";
      this.pLabel13.pText1 = "";
      this.pLabel13.pText2 = "";
      this.pLabel13.pText3 = "";
      this.pLabel13.Size = new System.Drawing.Size(124, 15);
      this.pLabel13.TabIndex = 169;
      this.pLabel13.Text = "Stát (Země)";
      this.pLabel13.UseCompatibleTextRendering = true;
      // 
      // cbPostCode
      // 
      this.cbPostCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbPostCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbPostCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbPostCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbPostCode.FormattingEnabled = true;
      this.cbPostCode.Location = new System.Drawing.Point(493, 43);
      this.cbPostCode.Name = "cbPostCode";
      this.cbPostCode.SearchValueResetInterval = 2000D;
      this.cbPostCode.Size = new System.Drawing.Size(92, 23);
      this.cbPostCode.TabIndex = 2;
      this.cbPostCode.TranslateIt = false;
      // 
      // pLabel19
      // 
      this.pLabel19.Int1 = 0;
      this.pLabel19.Location = new System.Drawing.Point(298, 23);
      this.pLabel19.Name = "pLabel19";
      this.pLabel19.pText1 = "";
      this.pLabel19.pText2 = "";
      this.pLabel19.pText3 = "";
      this.pLabel19.Size = new System.Drawing.Size(189, 17);
      this.pLabel19.TabIndex = 150;
      this.pLabel19.Text = "Město";
      this.pLabel19.UseCompatibleTextRendering = true;
      // 
      // tbCity_Name
      // 
      this.tbCity_Name.BackColor = System.Drawing.Color.White;
      this.tbCity_Name.DefaultValue = double.NaN;
      this.tbCity_Name.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbCity_Name.Location = new System.Drawing.Point(565, 249);
      this.tbCity_Name.MaxLength = 255;
      this.tbCity_Name.Name = "tbCity_Name";
      this.tbCity_Name.pColor = System.Drawing.Color.White;
      this.tbCity_Name.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCity_Name.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbCity_Name.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCity_Name.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbCity_Name.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbCity_Name.pText1 = "";
      this.tbCity_Name.pText2 = "";
      this.tbCity_Name.pText3 = "";
      this.tbCity_Name.pType = TEditType.etText;
      this.tbCity_Name.Size = new System.Drawing.Size(203, 22);
      this.tbCity_Name.TabIndex = 14;
      this.tbCity_Name.Value = "";
      // 
      // pLabel8
      // 
      this.pLabel8.Int1 = 0;
      this.pLabel8.Location = new System.Drawing.Point(298, 77);
      this.pLabel8.Name = "pLabel8";
      this.pLabel8.pText1 = "";
      this.pLabel8.pText2 = "";
      this.pLabel8.pText3 = "";
      this.pLabel8.Size = new System.Drawing.Size(284, 17);
      this.pLabel8.TabIndex = 151;
      this.pLabel8.Text = "Ulice";
      this.pLabel8.UseCompatibleTextRendering = true;
      // 
      // pLabel18
      // 
      this.pLabel18.Int1 = 0;
      this.pLabel18.Location = new System.Drawing.Point(673, 77);
      this.pLabel18.Name = "pLabel18";
      this.pLabel18.pText1 = "";
      this.pLabel18.pText2 = "";
      this.pLabel18.pText3 = "";
      this.pLabel18.Size = new System.Drawing.Size(95, 17);
      this.pLabel18.TabIndex = 156;
      this.pLabel18.Text = "Číslo popisné";
      this.pLabel18.UseCompatibleTextRendering = true;
      // 
      // cbCounty
      // 
      this.cbCounty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbCounty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCounty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCounty.FormattingEnabled = true;
      this.cbCounty.Location = new System.Drawing.Point(619, 43);
      this.cbCounty.Name = "cbCounty";
      this.cbCounty.SearchValueResetInterval = 2000D;
      this.cbCounty.Size = new System.Drawing.Size(149, 23);
      this.cbCounty.TabIndex = 3;
      this.cbCounty.TranslateIt = false;
      // 
      // pLabel16
      // 
      this.pLabel16.Int1 = 0;
      this.pLabel16.Location = new System.Drawing.Point(532, 129);
      this.pLabel16.Name = "pLabel16";
      this.pLabel16.pText1 = "";
      this.pLabel16.pText2 = "";
      this.pLabel16.pText3 = "";
      this.pLabel16.Size = new System.Drawing.Size(100, 17);
      this.pLabel16.TabIndex = 157;
      this.pLabel16.Text = "Fax";
      this.pLabel16.UseCompatibleTextRendering = true;
      // 
      // cbCity
      // 
      this.cbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCity.FormattingEnabled = true;
      this.cbCity.Location = new System.Drawing.Point(298, 43);
      this.cbCity.Name = "cbCity";
      this.cbCity.SearchValueResetInterval = 2000D;
      this.cbCity.Size = new System.Drawing.Size(151, 23);
      this.cbCity.TabIndex = 1;
      this.cbCity.TranslateIt = false;
      this.cbCity.SelectedValueChanged += new System.EventHandler(this.cbCity_SelectedValueChanged);
      // 
      // pLabel15
      // 
      this.pLabel15.Int1 = 0;
      this.pLabel15.Location = new System.Drawing.Point(298, 129);
      this.pLabel15.Name = "pLabel15";
      this.pLabel15.pText1 = "";
      this.pLabel15.pText2 = "";
      this.pLabel15.pText3 = "";
      this.pLabel15.Size = new System.Drawing.Size(107, 17);
      this.pLabel15.TabIndex = 146;
      this.pLabel15.Text = "IČ";
      this.pLabel15.UseCompatibleTextRendering = true;
      // 
      // pLabel11
      // 
      this.pLabel11.Int1 = 0;
      this.pLabel11.Location = new System.Drawing.Point(298, 180);
      this.pLabel11.Name = "pLabel11";
      this.pLabel11.pText1 = "";
      this.pLabel11.pText2 = "";
      this.pLabel11.pText3 = "";
      this.pLabel11.Size = new System.Drawing.Size(141, 17);
      this.pLabel11.TabIndex = 153;
      this.pLabel11.Text = "Web";
      this.pLabel11.UseCompatibleTextRendering = true;
      // 
      // pLabel9
      // 
      this.pLabel9.Int1 = 0;
      this.pLabel9.Location = new System.Drawing.Point(642, 129);
      this.pLabel9.Name = "pLabel9";
      this.pLabel9.pText1 = "";
      this.pLabel9.pText2 = "";
      this.pLabel9.pText3 = "";
      this.pLabel9.Size = new System.Drawing.Size(100, 17);
      this.pLabel9.TabIndex = 155;
      this.pLabel9.Text = "Email";
      this.pLabel9.UseCompatibleTextRendering = true;
      // 
      // pLabel7
      // 
      this.pLabel7.Int1 = 0;
      this.pLabel7.Location = new System.Drawing.Point(415, 129);
      this.pLabel7.Name = "pLabel7";
      this.pLabel7.pText1 = "";
      this.pLabel7.pText2 = "";
      this.pLabel7.pText3 = "";
      this.pLabel7.Size = new System.Drawing.Size(111, 17);
      this.pLabel7.TabIndex = 154;
      this.pLabel7.Text = "DIČ";
      this.pLabel7.UseCompatibleTextRendering = true;
      // 
      // pLabel22
      // 
      this.pLabel22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
      this.pLabel22.Int1 = 0;
      this.pLabel22.Location = new System.Drawing.Point(17, 42);
      this.pLabel22.Name = "pLabel22";
      this.pLabel22.pText1 = "";
      this.pLabel22.pText2 = "";
      this.pLabel22.pText3 = "";
      this.pLabel22.Size = new System.Drawing.Size(271, 74);
      this.pLabel22.TabIndex = 176;
      this.pLabel22.Text = "Hlavní adresa hotelu";
      this.pLabel22.UseCompatibleTextRendering = true;
      // 
      // pLabel21
      // 
      this.pLabel21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.pLabel21.Int1 = 0;
      this.pLabel21.Location = new System.Drawing.Point(17, 23);
      this.pLabel21.Name = "pLabel21";
      this.pLabel21.pText1 = "";
      this.pLabel21.pText2 = "";
      this.pLabel21.pText3 = "";
      this.pLabel21.Size = new System.Drawing.Size(273, 17);
      this.pLabel21.TabIndex = 174;
      this.pLabel21.Text = "Poznámka";
      this.pLabel21.UseCompatibleTextRendering = true;
      // 
      // tbNote
      // 
      this.tbNote.BackColor = System.Drawing.Color.White;
      this.tbNote.DefaultValue = double.NaN;
      this.tbNote.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbNote.Location = new System.Drawing.Point(15, 118);
      this.tbNote.MaxLength = 255;
      this.tbNote.Multiline = true;
      this.tbNote.Name = "tbNote";
      this.tbNote.pColor = System.Drawing.Color.White;
      this.tbNote.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbNote.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbNote.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbNote.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbNote.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbNote.pText1 = "";
      this.tbNote.pText2 = "";
      this.tbNote.pText3 = "";
      this.tbNote.pType = TEditType.etText;
      this.tbNote.Size = new System.Drawing.Size(273, 154);
      this.tbNote.TabIndex = 0;
      this.tbNote.Value = "";
      // 
      // tbEventLocation_Code
      // 
      this.tbEventLocation_Code.BackColor = System.Drawing.Color.White;
      this.tbEventLocation_Code.DefaultValue = double.NaN;
      this.tbEventLocation_Code.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbEventLocation_Code.Location = new System.Drawing.Point(572, 26);
      this.tbEventLocation_Code.MaxLength = 5;
      this.tbEventLocation_Code.Name = "tbEventLocation_Code";
      this.tbEventLocation_Code.pColor = System.Drawing.Color.White;
      this.tbEventLocation_Code.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEventLocation_Code.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbEventLocation_Code.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEventLocation_Code.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbEventLocation_Code.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbEventLocation_Code.pText1 = "";
      this.tbEventLocation_Code.pText2 = "";
      this.tbEventLocation_Code.pText3 = "";
      this.tbEventLocation_Code.pType = TEditType.etText;
      this.tbEventLocation_Code.Size = new System.Drawing.Size(100, 22);
      this.tbEventLocation_Code.TabIndex = 1;
      this.tbEventLocation_Code.Value = "";
      // 
      // pLabel23
      // 
      this.pLabel23.Int1 = 0;
      this.pLabel23.Location = new System.Drawing.Point(572, 6);
      this.pLabel23.Name = "pLabel23";
      this.pLabel23.pText1 = "";
      this.pLabel23.pText2 = "";
      this.pLabel23.pText3 = "";
      this.pLabel23.Size = new System.Drawing.Size(182, 17);
      this.pLabel23.TabIndex = 178;
      this.pLabel23.Text = "Kód";
      this.pLabel23.UseCompatibleTextRendering = true;
      // 
      // pLabel24
      // 
      this.pLabel24.Int1 = 0;
      this.pLabel24.Location = new System.Drawing.Point(29, 439);
      this.pLabel24.Name = "pLabel24";
      this.pLabel24.pText1 = "";
      this.pLabel24.pText2 = "";
      this.pLabel24.pText3 = "";
      this.pLabel24.Size = new System.Drawing.Size(102, 16);
      this.pLabel24.TabIndex = 180;
      this.pLabel24.Text = "Typ";
      this.pLabel24.UseCompatibleTextRendering = true;
      // 
      // cbLocationType
      // 
      this.cbLocationType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbLocationType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbLocationType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cbLocationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbLocationType.FormattingEnabled = true;
      this.cbLocationType.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
      this.cbLocationType.Location = new System.Drawing.Point(29, 458);
      this.cbLocationType.Name = "cbLocationType";
      this.cbLocationType.SearchValueResetInterval = 2000D;
      this.cbLocationType.Size = new System.Drawing.Size(102, 23);
      this.cbLocationType.TabIndex = 6;
      this.cbLocationType.TranslateIt = true;
      // 
      // tbValue1
      // 
      this.tbValue1.BackColor = System.Drawing.Color.White;
      this.tbValue1.DefaultValue = double.NaN;
      this.tbValue1.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue1.Location = new System.Drawing.Point(162, 458);
      this.tbValue1.Name = "tbValue1";
      this.tbValue1.pAllowNegative = false;
      this.tbValue1.pColor = System.Drawing.Color.White;
      this.tbValue1.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue1.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbValue1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbValue1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue1.pText1 = "";
      this.tbValue1.pText2 = "";
      this.tbValue1.pText3 = "";
      this.tbValue1.pType = TEditType.etFloat;
      this.tbValue1.Size = new System.Drawing.Size(100, 22);
      this.tbValue1.TabIndex = 7;
      this.tbValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbValue1.Value = null;
      // 
      // pLabel25
      // 
      this.pLabel25.Int1 = 0;
      this.pLabel25.Location = new System.Drawing.Point(162, 439);
      this.pLabel25.Name = "pLabel25";
      this.pLabel25.pText1 = "";
      this.pLabel25.pText2 = "";
      this.pLabel25.pText3 = "";
      this.pLabel25.Size = new System.Drawing.Size(171, 16);
      this.pLabel25.TabIndex = 182;
      this.pLabel25.Text = "Hodnota 1";
      this.pLabel25.UseCompatibleTextRendering = true;
      // 
      // tbValue2
      // 
      this.tbValue2.BackColor = System.Drawing.Color.White;
      this.tbValue2.DefaultValue = double.NaN;
      this.tbValue2.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue2.Location = new System.Drawing.Point(361, 458);
      this.tbValue2.Name = "tbValue2";
      this.tbValue2.pAllowNegative = false;
      this.tbValue2.pColor = System.Drawing.Color.White;
      this.tbValue2.pFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue2.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbValue2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue2.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
      this.tbValue2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
      this.tbValue2.pText1 = "";
      this.tbValue2.pText2 = "";
      this.tbValue2.pText3 = "";
      this.tbValue2.pType = TEditType.etFloat;
      this.tbValue2.Size = new System.Drawing.Size(100, 22);
      this.tbValue2.TabIndex = 8;
      this.tbValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbValue2.Value = null;
      // 
      // pLabel26
      // 
      this.pLabel26.Int1 = 0;
      this.pLabel26.Location = new System.Drawing.Point(361, 439);
      this.pLabel26.Name = "pLabel26";
      this.pLabel26.pText1 = "";
      this.pLabel26.pText2 = "";
      this.pLabel26.pText3 = "";
      this.pLabel26.Size = new System.Drawing.Size(206, 16);
      this.pLabel26.TabIndex = 184;
      this.pLabel26.Text = "Hodnota 2";
      this.pLabel26.UseCompatibleTextRendering = true;
      // 
      // chbOption
      // 
      this.chbOption.Location = new System.Drawing.Point(540, 457);
      this.chbOption.Name = "chbOption";
      this.chbOption.Size = new System.Drawing.Size(214, 24);
      this.chbOption.TabIndex = 185;
      this.chbOption.Text = "Volba";
      this.chbOption.UseVisualStyleBackColor = true;
      // 
      // btnDifferentHeaderData
      // 
      this.btnDifferentHeaderData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDifferentHeaderData.Image = global::ima.Properties.Resources.Document_Web;
      this.btnDifferentHeaderData.Location = new System.Drawing.Point(236, 5);
      this.btnDifferentHeaderData.Name = "btnDifferentHeaderData";
      this.btnDifferentHeaderData.Size = new System.Drawing.Size(176, 26);
      this.btnDifferentHeaderData.TabIndex = 7;
      this.btnDifferentHeaderData.Text = "Odlišné údaje v hlavičce";
      this.btnDifferentHeaderData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnDifferentHeaderData.UseVisualStyleBackColor = true;
      this.btnDifferentHeaderData.Click += new System.EventHandler(this.btnDifferentHeaderData_Click);
      // 
      // dlgHotelEventsLocation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 693);
      this.ControlBox = true;
      this.Controls.Add(this.chbOption);
      this.Controls.Add(this.tbValue2);
      this.Controls.Add(this.pLabel26);
      this.Controls.Add(this.tbValue1);
      this.Controls.Add(this.pLabel25);
      this.Controls.Add(this.pLabel24);
      this.Controls.Add(this.cbLocationType);
      this.Controls.Add(this.tbEventLocation_Code);
      this.Controls.Add(this.pLabel23);
      this.Controls.Add(this.pnlAddress);
      this.Controls.Add(this.pTextBox1);
      this.Controls.Add(this.pLabel5);
      this.Controls.Add(this.huePicker1);
      this.Controls.Add(this.pLabel4);
      this.Controls.Add(this.lblLogo);
      this.Controls.Add(this.pPanel19);
      this.Controls.Add(this.tbPhone);
      this.Controls.Add(this.pLabel3);
      this.Controls.Add(this.tbContactPerson);
      this.Controls.Add(this.pLabel2);
      this.Controls.Add(this.tbName);
      this.Controls.Add(this.pLabel1);
      this.Name = "dlgHotelEventsLocation";
      this.Text = "Hotel - Umístění hotelu(poboček)";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgDifferenceGroup_FormClosing);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DlgDeliveryNote_KeyDown);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pLabel1, 0);
      this.Controls.SetChildIndex(this.tbName, 0);
      this.Controls.SetChildIndex(this.pLabel2, 0);
      this.Controls.SetChildIndex(this.tbContactPerson, 0);
      this.Controls.SetChildIndex(this.pLabel3, 0);
      this.Controls.SetChildIndex(this.tbPhone, 0);
      this.Controls.SetChildIndex(this.pPanel19, 0);
      this.Controls.SetChildIndex(this.lblLogo, 0);
      this.Controls.SetChildIndex(this.pLabel4, 0);
      this.Controls.SetChildIndex(this.huePicker1, 0);
      this.Controls.SetChildIndex(this.pLabel5, 0);
      this.Controls.SetChildIndex(this.pTextBox1, 0);
      this.Controls.SetChildIndex(this.pnlAddress, 0);
      this.Controls.SetChildIndex(this.pLabel23, 0);
      this.Controls.SetChildIndex(this.tbEventLocation_Code, 0);
      this.Controls.SetChildIndex(this.cbLocationType, 0);
      this.Controls.SetChildIndex(this.pLabel24, 0);
      this.Controls.SetChildIndex(this.pLabel25, 0);
      this.Controls.SetChildIndex(this.tbValue1, 0);
      this.Controls.SetChildIndex(this.pLabel26, 0);
      this.Controls.SetChildIndex(this.tbValue2, 0);
      this.Controls.SetChildIndex(this.chbOption, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pPanel19.ResumeLayout(false);
      this.pPanel19.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grd_HotelLocation_SpaceList)).EndInit();
      this.toolStrip9.ResumeLayout(false);
      this.toolStrip9.PerformLayout();
      this.pnlAddress.ResumeLayout(false);
      this.pnlAddress.PerformLayout();
      this.toolStrip2.ResumeLayout(false);
      this.toolStrip2.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

    #endregion
  }
}
