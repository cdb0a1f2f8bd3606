/*
 * A dialog that edits one row of tblCity together with two child lists read by that city's id:
 * post codes from tblPostCodes and districts from tblDistrict. Setup fills the combos and sets
 * recID, which the Load handler, both grids, the child dialogs and the save all read, so it runs
 * before the dialog is shown. For a new city, Setup commits an empty placeholder row at once so
 * that children have a cty_id to point at. DelRecOnExit then marks that row for deletion on close,
 * and a committed OK clears the mark. Add and Edit open child dialogs, and after their OK the grid
 * reloads positioned on the returned id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using pComponents;
namespace ima
{
	public class dlgCity : Repository.dlgBase
	{
        pTextBox New_txtName;
        pLabel pLabel1;
        pLabel pLabel2;
        pMultiColumnCombo New_cboCountry;
        pToolButton New_btnInsertCountry;
        pComboBox New_cboStateRegion;
        pLabel pLabel5;
        pDBGridViewSpecial_Ima2 New_dbgPostCodes;
        pPanel pPanel2;
        pToolButton New_btnInsert;
        pToolButton New_btnEdit;
        pToolButton New_btnDelete;
        pLabel pLabel6;
        pPanel pPanel4;
        pToolButton New_btnInsertDistricts;
        pToolButton New_btnDeleteDistricts;
        pToolButton New_btnEditDistricts;
        pDBGridViewSpecial_Ima2 New_dbgDistricts;
        pLabel pLabel3;
        pLabel pLabel4;
        pTextBox New_edtMembersCount;
        /// <summary>
        /// Id of the city row being edited. It is -1 until Setup assigns either the given id or the
        /// placeholder's new key. Child dialogs receive it as their parent id, and the save builds
        /// its WHERE clause from it.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Read only by SetTitle in the Load handler.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The grids' Language is set after InitializeComponent because the designer code assigns
        /// it null.
        /// </summary>
        public dlgCity()
        {
            InitializeComponent();
            New_dbgPostCodes.Language = Utils.pLanguageClass.lngMain;
            New_dbgDistricts.Language = Utils.pLanguageClass.lngMain;
        }
        /// <summary>
        /// recID and copyID are already set by Setup when Load fires, so the title reflects the
        /// record being edited.
        /// </summary>
        private void dlgCity_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            bool bResult = New_txtName.Focus();
        }
		/// <summary>
		/// Returns 0 on success, -3 after a warning when the user lacks the CanInsert right on
		/// frmCity, and -1 when loading or inserting fails. CountryID preselects the country only
		/// for a new city (id -1).
		/// </summary>
		public int Setup(int id, int CountryID)
		{
			bool bInTransaction = false;
			try
			{
				recID = id;
				System.Data.Common.DbCommand DBCommand;
				Utils.Definitions.TDataSetStruct TmpDataSetStruct;
				DataRow dr;
				bool rc = Functions.GetRightValue("frmCity", Functions.RightValues.CanInsert);
				if (rc == false)
				{
					System.Windows.Forms.DialogResult iResult = gf.pMessage("Nemáte oprávnění k této operaci.",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning,"");
					return -3;
				}
				Functions.FillMultiColumnCombo(New_cboCountry, "country_id", "name", "SELECT country_id, CONCAT(country_id, ' - ', country_name) AS name FROM tblCountry ORDER BY country_id", false, true);
				// A fixed four-row list built in SQL. Its first row, id 0, is the blank choice.
				Functions.FillCombo(New_cboStateRegion, "StateRegion_ID", "StateRegion_Text", "SELECT 0 AS StateRegion_ID, '- - - - -' AS StateRegion_Text UNION ALL SELECT 1, '"+"Evropská Federace"+"' UNION ALL SELECT 2, '"+"Unie"+"' UNION ALL SELECT 3, '"+"Spolková stav"+"'", false, true);
				// New city: an empty-named row is inserted and committed in its own transaction so
				// that recID is a real key before any post code or district is added. DelRecOnExit
				// makes FormClosing remove it again unless OK saves.
				if (recID == -1)
				{
					New_cboCountry.SelectedValue = CountryID;
					DBCommand = DatabaseUtils.DBUtils.CommandInsert();
					DBCommand.CommandText = "INSERT INTO tblCity (cty_name) VALUES (@cty_name)";
					DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@cty_name", ""));
					Utils.Definitions.TTransactionStruct result1 = DatabaseUtils.DBUtils.BeginTransaction();
					bInTransaction = true;
					DBCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
					DBCommand.ExecuteNonQuery();
					// The key is read inside the still-open transaction, right after the insert.
					recID = DatabaseUtils.DBUtils.ReturnPK("tblCity","cty_id");
					Utils.Definitions.TBaseStruct result2 = DatabaseUtils.DBUtils.Commit();
					// Cleared right after the commit, so a later exception (for example while
					// loading the grids) does not try to roll back a committed insert.
					bInTransaction = false;
					DelRecOnExit = true;
					gfLoadPostCodes(-1);
					gfLoadDistricts(-1);
				}
				else
				{
					TmpDataSetStruct = new Utils.Definitions.TDataSetStruct();
					// Uses the lock-specific command timeout.
					TmpDataSetStruct = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tblCity WHERE cty_id = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					if(TmpDataSetStruct.BasePackage.Result != 0)
						return -1;
					// An id with no matching row throws here, and the catch reports it as -1.
					dr = TmpDataSetStruct.dataSet.Tables[0].Rows[0];
					LoadForm(dr);
					gfLoadPostCodes(-1);
					gfLoadDistricts(-1);
				}
				return 0;
			}
			catch (System.Exception e)
			{
				// Rollback runs only while the placeholder insert's transaction is open.
				if (bInTransaction)
					DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Error dlgCity.Setup: " + e.Message);
				return -1;
			}
		}//Function Setup
        /// <summary>
        /// Columns that are DBNull leave their control as the fill left it, so a NULL country keeps
        /// whatever the combo held after FillMultiColumnCombo.
        /// </summary>
        private void LoadForm(System.Data.DataRow ROW)
        {
            New_txtName.Text = ROW["cty_name"].ToString();
            if (ROW["cty_country_id"] != System.DBNull.Value)
                New_cboCountry.SelectedValue = System.Convert.ToInt32(ROW["cty_country_id"]);
            if (ROW["cty_region"] != System.DBNull.Value)
                New_cboStateRegion.SelectedValue = System.Convert.ToInt32(ROW["cty_region"]);
            if (ROW["cty_number_of_returnees"] != System.DBNull.Value)
                New_edtMembersCount.Text = Functions.MakeDouble(ROW["cty_number_of_returnees"]);
        }
        private void New_btnOK_Click(object sender, System.EventArgs e)
        {
			System.Data.Common.DbCommand DBCommand;
			// A name that is empty or only whitespace blocks the save and returns focus to the
			// name box.
			if (New_txtName.Text.Trim() == "")
			{
				System.Windows.Forms.DialogResult iResult = gf.pMessage("Vyplňte prosím povinné údaje.",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning,"");
                bool bResult = New_txtName.Focus();
				return;
			}
			// A duplicate (true) stops the save; recID is passed so the city's own row is not counted
			// as its duplicate.
			if (Functions.CheckDuplicateRecords("tblCity","cty_id","cty_name",New_txtName.Text,false,recID))
			{
                bool bResult3 = New_txtName.Focus();
				return;
			}
			// The command is built only for an existing city (recID not -1), as an UPDATE keyed by
			// recID.
			DBCommand = null;
			if (recID != -1)
			{
				DBCommand = DatabaseUtils.DBUtils.CommandUpdate();
				DBCommand.CommandText = "UPDATE tblCity SET cty_name = @cty_name, cty_country_id = @cty_country_id, cty_region = @cty_region, cty_number_of_returnees = @cty_number_of_returnees WHERE cty_id = " + recID.ToString();
			}
			DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@cty_name",New_txtName.Text));
			// An empty combo selection, whether null or DBNull, is written as a database NULL. Any
			// other value is converted to Int32.
			if ((New_cboCountry.SelectedValue == null) || (New_cboCountry.SelectedValue == System.DBNull.Value))
			{
				DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@cty_country_id",System.DBNull.Value));
			}
			else
			{
				DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@cty_country_id",System.Convert.ToInt32(New_cboCountry.SelectedValue)));
			}
			if ((New_cboStateRegion.SelectedValue == null) || (New_cboStateRegion.SelectedValue == System.DBNull.Value))
				DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@cty_region",System.DBNull.Value));
			else
			{
				DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@cty_region",System.Convert.ToInt32(New_cboStateRegion.SelectedValue)));
			}
			// The members-count text is passed as is, and GetDBParamDouble turns it into the
			// parameter value.
			DBCommand.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("@cty_number_of_returnees",New_edtMembersCount.Text));
			try
			{
				DatabaseUtils.DBUtils.BeginTransaction();
				DBCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int iRecs = DBCommand.ExecuteNonQuery();
				if (recID == -1)
				{
					recID = DatabaseUtils.DBUtils.ReturnPK("tblCity","cty_id");
				}
				Utils.Definitions.TBaseStruct result1 = DatabaseUtils.DBUtils.Commit();
				// Cleared only after the commit, so the placeholder row of a new city survives the
				// close that follows.
				DelRecOnExit = false;
			}
			catch (System.Exception ex)
			{
				Utils.Definitions.TBaseStruct result2 = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA("Error dlgCity.New_btnOK_Click: " + ex.Message);
				return;
			}
            // Reached only when the save committed; a failed save is rolled back, logged and
            // leaves the dialog open.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Opens a country dialog for a new record. On OK the country list is refilled and the new
        /// country's id selected. A Setup result of -1 shows the insert error, and any other
        /// nonzero result does nothing here.
        /// </summary>
        private void New_btnInsertCountry_Click(object sender, EventArgs e)
        {
            dlgCountry Dlg = new dlgCountry();
            try
            {
                // SyncGrid stays false while the child dialog is open and is restored in finally,
                // as is the disposal of the dialog, whatever the outcome.
                SyncGrid = false;                
                int iResult = Dlg.Setup(-1);
                if (iResult == 0)
                {
                    System.Windows.Forms.DialogResult r = Dlg.ShowDialog();
                    if (Dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(New_cboCountry, "country_id", "name", "SELECT country_id, CONCAT(country_id, ' - ', country_name) AS name FROM tblCountry ORDER BY country_id", false, true);
                        New_cboCountry.SelectedValue = Dlg.recID;
                    }
                }
                else if (iResult == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                gf.pMessage("Chyba při vytvoření dialogového okna.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error dlgCity.New_btnInsertCountry_Click: " + er.Message);
            }
            finally
            {
                SyncGrid = true;
                Dlg.Dispose();
            }
        }
        /// <summary>
        /// Deletes the placeholder row when the dialog closes without a committed OK. Both grid
        /// layouts are saved under the form name, and gfLoadPostCodes and gfLoadDistricts read them
        /// back.
        /// </summary>
        private void dlgCity_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DelRecOnExit == true)
            {
                int RandomNumber = DatabaseUtils.DBUtils.DeleteRecord("tblCity", "cty_id", recID, false, false, true);
            }
            GridFunctions.SaveGridProperties(New_dbgPostCodes, this.Name);
            GridFunctions.SaveGridProperties(New_dbgDistricts, this.Name);
        }
        #region PostCode
        /// <summary>
        /// Reloads the post codes of city recID, ordered by code then name. A SetPosToID of -1
        /// means no repositioning. Otherwise the grid moves to that post_id, for example the row
        /// just added or edited.
        /// </summary>
        private void gfLoadPostCodes(int SetPosToID)
        {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tblPostCodes WHERE ( post_city_id = " + recID.ToString() + " ) ORDER BY post_code, post_name");
            if(result.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(New_dbgPostCodes, this.Name);
                New_dbgPostCodes.Setup(result.dataSet, "post_id", GV.gv.UserData.HeadersMultiline);
                if(SetPosToID != -1)
                    New_dbgPostCodes.Locate("post_id",SetPosToID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error dlgCity.gfLoadPostCodes: " + result.BasePackage.LogMessage);
            }
            // Edit and Delete are recomputed even after a failed query, so they follow whatever
            // rows the grid still holds.
            New_btnEdit.Enabled = (New_dbgPostCodes.Rows.Count > 0);
            New_btnDelete.Enabled = New_btnEdit.Enabled;
        }
        /// <summary>
        /// Shared by Add and Edit. Only the Edit button sends the current row's id, and every other
        /// sender, Add included, opens an empty post code under recID. A double-click on a row
        /// routes here as Edit.
        /// </summary>
        private void New_btnInsert_PostCode_Click(object sender, EventArgs e)
        {
            dlgPostCode Dlg = new dlgPostCode();
            try
            {
                SyncGrid = false;
                int iResult = 0;
                if (sender == New_btnEdit)
                    iResult = Dlg.Setup(New_dbgPostCodes.CurrentID, recID);
                else
                    iResult = Dlg.Setup(-1, recID);
                if (iResult == 0)
                {
                        System.Windows.Forms.DialogResult r = Dlg.ShowDialog();
                        if (Dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            gfLoadPostCodes(Dlg.recID);
                        }                       
                }
                else if (iResult == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                gf.pMessage("Chyba při vytvoření dialogového okna.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error dlgCity.New_btnInsert_PostCode_Click: " + er.Message);
            }
            finally
            {
                SyncGrid = true;
                Dlg.Dispose();
            }
        }
        /// <summary>
        /// A locked record ends the handler silently. After a Yes, the row is flagged through
        /// SetRecordAsIsDeleted rather than removed, and the grid reloads without repositioning.
        /// </summary>
        private void New_btnDelete_PostCode_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("tblPostCodes", New_dbgPostCodes.CurrentID))
            {
                return;
            }
            if (gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
            {
                int RandomNumber = DatabaseUtils.DBUtils.SetRecordAsIsDeleted("tblPostCodes", "post_id", New_dbgPostCodes.CurrentID, true);
                gfLoadPostCodes(-1);
            }
        }
        private void New_dbgPostCodes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 is a header click and is ignored.
            if (e.RowIndex <= -1 || e.ColumnIndex <= -1)
                return;
            New_btnInsert_PostCode_Click(New_btnEdit, null);
        }
        #endregion
        #region District
        /// <summary>
        /// Same pattern as gfLoadPostCodes for tblDistrict rows of recID, ordered by Dist_code and
        /// positioned by Dist_id.
        /// </summary>
        private void gfLoadDistricts(int SetPosToID)
        {
            Utils.Definitions.TDataSetStruct result = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM tblDistrict WHERE ( Dist_city_id = " + recID.ToString() + " ) ORDER BY Dist_code");
            if (result.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(New_dbgDistricts, this.Name);
                New_dbgDistricts.Setup(result.dataSet, "Dist_id", GV.gv.UserData.HeadersMultiline);
                if (SetPosToID != -1)
                    New_dbgDistricts.Locate("Dist_id", SetPosToID);
            }
            else
            {
                FileUtils.WriteInLogIMA("Error dlgCity.gfLoadDistricts: " + result.BasePackage.LogMessage);
            }
            New_btnEditDistricts.Enabled = (New_dbgDistricts.Rows.Count > 0);
            New_btnDeleteDistricts.Enabled = New_btnEditDistricts.Enabled;
        }
        /// <summary>
        /// Shared by the district Add and Edit buttons. Sender decides between the current
        /// district's id and -1, and recID is passed as the parent city.
        /// </summary>
        private void New_btnInsertDistricts_Click(object sender, EventArgs e)
        {
            dlgDistrict Dlg = new dlgDistrict();
            try
            {
                SyncGrid = false;
                int iResult = 0;
                if (sender == New_btnEditDistricts)
                    iResult = Dlg.Setup(New_dbgDistricts.CurrentID, recID);
                else
                    iResult = Dlg.Setup(-1, recID);
                if (iResult == 0)
                {
                        System.Windows.Forms.DialogResult r = Dlg.ShowDialog();
                        if (Dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            gfLoadDistricts(Dlg.recID);
                        }                       
                }
                else if (iResult == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                gf.pMessage("Chyba při vytvoření dialogového okna.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Error dlgCity.New_btnInsertDistricts_Click: " + er.Message);
            }
            finally
            {
                SyncGrid = true;
                Dlg.Dispose();
            }
        }
        /// <summary>
        /// Unlike post codes, a confirmed district delete goes through DeleteRecord.
        /// </summary>
        private void New_btnDeleteDistricts_Click(object sender, EventArgs e)
        {
            if (Locking.IsRecordLocked("tblDistrict", New_dbgDistricts.CurrentID))
            {
                return;
            }
            if (gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, "") == System.Windows.Forms.DialogResult.Yes)
            {
                int RandomNumber = DatabaseUtils.DBUtils.DeleteRecord("tblDistrict", "Dist_id", New_dbgDistricts.CurrentID);
                gfLoadDistricts(-1);
            }
        }
        /// <summary>
        /// Header clicks are skipped, and a cell double-click acts as the district Edit button.
        /// </summary>
        private void New_dbgDistricts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex <= -1 || e.ColumnIndex <= -1)
                return;
            New_btnInsertDistricts_Click(New_btnEditDistricts, null);
        }
        #endregion
        /// <summary>
        /// Disposes the designer components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. pPanel1, pPanel3, btnOK, imlGridMenu and grs are not declared in this
        /// class and come from dlgBase. btnOK's Click is wired to the save handler, and the Add and
        /// Edit buttons of each grid share one handler.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCity));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            New_txtName = new pComponents.pTextBox();
            pLabel1 = new pComponents.pLabel();
            pLabel2 = new pComponents.pLabel();
            New_cboCountry = new pComponents.pMultiColumnCombo();
            New_btnInsertCountry = new pComponents.pToolButton();
            New_cboStateRegion = new pComponents.pComboBox();
            pLabel5 = new pComponents.pLabel();
            New_dbgPostCodes = new pComponents.pDBGridViewSpecial_Ima2();
            pPanel2 = new pComponents.pPanel();
            New_btnInsert = new pComponents.pToolButton();
            New_btnEdit = new pComponents.pToolButton();
            New_btnDelete = new pComponents.pToolButton();
            pLabel6 = new pComponents.pLabel();
            pPanel4 = new pComponents.pPanel();
            New_btnInsertDistricts = new pComponents.pToolButton();
            New_btnDeleteDistricts = new pComponents.pToolButton();
            New_btnEditDistricts = new pComponents.pToolButton();
            New_dbgDistricts = new pComponents.pDBGridViewSpecial_Ima2();
            pLabel3 = new pComponents.pLabel();
            pLabel4 = new pComponents.pLabel();
            New_edtMembersCount = new pComponents.pTextBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(New_dbgPostCodes)).BeginInit();
            pPanel2.SuspendLayout();
            pPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(New_dbgDistricts)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 394);
            pPanel1.Size = new System.Drawing.Size(591, 36);
            pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(this.New_btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(391, 1);
            pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "Normal_Fields.png");
            imlGridMenu.Images.SetKeyName(1, "MS_Word_2010_dlozenka.png");
            imlGridMenu.Images.SetKeyName(2, "Excel_2007.png");
            imlGridMenu.Images.SetKeyName(3, "Text.png");
            imlGridMenu.Images.SetKeyName(4, "Mozilla.png");
            // 
            // New_txtName
            // 
            this.New_txtName.BackColor = System.Drawing.Color.White;
            this.New_txtName.DefaultValue = double.NaN;
            this.New_txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_txtName.Location = new System.Drawing.Point(12, 32);
            this.New_txtName.MaxLength = 255;
            this.New_txtName.Name = "New_txtName";
            this.New_txtName.pColor = System.Drawing.Color.White;
            this.New_txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.New_txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.New_txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_txtName.pText1 = "";
            this.New_txtName.pText2 = "";
            this.New_txtName.pText3 = "";
            this.New_txtName.pType = TEditType.etText;
            this.New_txtName.Size = new System.Drawing.Size(273, 22);
            this.New_txtName.TabIndex = 0;
            this.New_txtName.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(124, 16);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "cty_name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 60);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(124, 15);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Country";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // New_cboCountry
            // 
            this.New_cboCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.New_cboCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.New_cboCountry.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("New_cboCountry.columnNames")));
            this.New_cboCountry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.New_cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.New_cboCountry.FormattingEnabled = true;
            this.New_cboCountry.Location = new System.Drawing.Point(12, 77);
            this.New_cboCountry.Name = "New_cboCountry";
            this.New_cboCountry.Size = new System.Drawing.Size(249, 23);
            this.New_cboCountry.TabIndex = 2;
            // 
            // New_btnInsertCountry
            // 
            this.New_btnInsertCountry.BackColor = System.Drawing.Color.Transparent;
            this.New_btnInsertCountry.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnInsertCountry.Checked = false;
            this.New_btnInsertCountry.Down = false;
            this.New_btnInsertCountry.FlatAppearance.BorderSize = 0;
            this.New_btnInsertCountry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnInsertCountry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnInsertCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnInsertCountry.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnInsertCountry.FormNameToStart = "";
            this.New_btnInsertCountry.Image = global::ima.Properties.Resources.document_add;
            this.New_btnInsertCountry.Location = new System.Drawing.Point(267, 76);
            this.New_btnInsertCountry.Name = "New_btnInsertCountry";
            this.New_btnInsertCountry.RightName = "";
            this.New_btnInsertCountry.Size = new System.Drawing.Size(18, 23);
            this.New_btnInsertCountry.TabIndex = 79;
            this.New_btnInsertCountry.TabStop = false;
            this.New_btnInsertCountry.UseVisualStyleBackColor = true;
            this.New_btnInsertCountry.Click += new System.EventHandler(this.New_btnInsertCountry_Click);
            // 
            // New_cboStateRegion
            // 
            this.New_cboStateRegion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.New_cboStateRegion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.New_cboStateRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.New_cboStateRegion.FormattingEnabled = true;
            this.New_cboStateRegion.Location = new System.Drawing.Point(309, 78);
            this.New_cboStateRegion.Name = "New_cboStateRegion";
            this.New_cboStateRegion.SearchValueResetInterval = 2000D;
            this.New_cboStateRegion.Size = new System.Drawing.Size(273, 22);
            this.New_cboStateRegion.TabIndex = 3;
            this.New_cboStateRegion.TranslateIt = false;
            // 
            // pLabel5
            // 
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(309, 60);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(124, 15);
            this.pLabel5.TabIndex = 1;
            this.pLabel5.Text = "Union";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // New_dbgPostCodes
            // 
            this.New_dbgPostCodes.AllowUserToAddRows = false;
            this.New_dbgPostCodes.AllowUserToDeleteRows = false;
            this.New_dbgPostCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.New_dbgPostCodes.BackgroundColor = System.Drawing.Color.Silver;
            this.New_dbgPostCodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.New_dbgPostCodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.New_dbgPostCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.New_dbgPostCodes.DefaultCellStyle = dataGridViewCellStyle2;
            this.New_dbgPostCodes.DisplayBlobRectangle = true;
            this.New_dbgPostCodes.GridSettings = grs;
            this.New_dbgPostCodes.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("New_dbgPostCodes.HiddenFields")));
            this.New_dbgPostCodes.HideFieldsSetAsHidden = true;
            this.New_dbgPostCodes.Language = null;
            this.New_dbgPostCodes.Location = new System.Drawing.Point(12, 171);
            this.New_dbgPostCodes.MenuImageList = null;
            this.New_dbgPostCodes.MultiSelect = false;
            this.New_dbgPostCodes.Name = "New_dbgPostCodes";
            this.New_dbgPostCodes.NoOrderFields = "";
            this.New_dbgPostCodes.OrderingColumnDiffColor = true;
            this.New_dbgPostCodes.ReadOnly = true;
            this.New_dbgPostCodes.RowHeadersWidth = 25;
            this.New_dbgPostCodes.RowTemplate.Height = 17;
            this.New_dbgPostCodes.ShowChecks = false;
            this.New_dbgPostCodes.ShowColProp = false;
            this.New_dbgPostCodes.ShowExport = true;
            this.New_dbgPostCodes.ShowZeros = true;
            this.New_dbgPostCodes.Size = new System.Drawing.Size(273, 214);
            this.New_dbgPostCodes.TabIndex = 82;
            this.New_dbgPostCodes.TabStop = false;
            this.New_dbgPostCodes.WrapTitle = false;
            this.New_dbgPostCodes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.New_dbgPostCodes_CellDoubleClick);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.New_btnDelete);
            this.pPanel2.Controls.Add(this.New_btnEdit);
            this.pPanel2.Controls.Add(this.New_btnInsert);
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(12, 143);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(273, 28);
            this.pPanel2.TabIndex = 81;
            // 
            // New_btnInsert
            // 
            this.New_btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.New_btnInsert.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnInsert.Checked = false;
            this.New_btnInsert.Down = false;
            this.New_btnInsert.FlatAppearance.BorderSize = 0;
            this.New_btnInsert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnInsert.FormNameToStart = "";
            this.New_btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.New_btnInsert.Location = new System.Drawing.Point(3, 0);
            this.New_btnInsert.Name = "New_btnInsert";
            this.New_btnInsert.RightName = "";
            this.New_btnInsert.Size = new System.Drawing.Size(75, 28);
            this.New_btnInsert.TabIndex = 0;
            this.New_btnInsert.TabStop = false;
            this.New_btnInsert.Text = "Add";
            this.New_btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnInsert.UseVisualStyleBackColor = true;
            this.New_btnInsert.Click += new System.EventHandler(this.New_btnInsert_PostCode_Click);
            // 
            // New_btnEdit
            // 
            this.New_btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.New_btnEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnEdit.Checked = false;
            this.New_btnEdit.Down = false;
            this.New_btnEdit.FlatAppearance.BorderSize = 0;
            this.New_btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnEdit.FormNameToStart = "";
            this.New_btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.New_btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.New_btnEdit.Location = new System.Drawing.Point(84, 0);
            this.New_btnEdit.Name = "New_btnEdit";
            this.New_btnEdit.RightName = "";
            this.New_btnEdit.Size = new System.Drawing.Size(85, 28);
            this.New_btnEdit.TabIndex = 1;
            this.New_btnEdit.TabStop = false;
            this.New_btnEdit.Text = "Edit";
            this.New_btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnEdit.UseVisualStyleBackColor = true;
            this.New_btnEdit.Click += new System.EventHandler(this.New_btnInsert_PostCode_Click);
            // 
            // New_btnDelete
            // 
            this.New_btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.New_btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnDelete.Checked = false;
            this.New_btnDelete.Down = false;
            this.New_btnDelete.FlatAppearance.BorderSize = 0;
            this.New_btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnDelete.FormNameToStart = "";
            this.New_btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.New_btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.New_btnDelete.Location = new System.Drawing.Point(175, 0);
            this.New_btnDelete.Name = "New_btnDelete";
            this.New_btnDelete.RightName = "";
            this.New_btnDelete.Size = new System.Drawing.Size(85, 28);
            this.New_btnDelete.TabIndex = 2;
            this.New_btnDelete.TabStop = false;
            this.New_btnDelete.Text = "Delete";
            this.New_btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnDelete.UseVisualStyleBackColor = true;
            this.New_btnDelete.Click += new System.EventHandler(this.New_btnDelete_PostCode_Click);
            // 
            // pLabel6
            // 
            this.pLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 123);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(273, 17);
            this.pLabel6.TabIndex = 83;
            this.pLabel6.Text = "Postcode+Village";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.New_btnDeleteDistricts);
            this.pPanel4.Controls.Add(this.New_btnEditDistricts);
            this.pPanel4.Controls.Add(this.New_btnInsertDistricts);
            this.pPanel4.Gradient = true;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(309, 143);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(273, 28);
            this.pPanel4.TabIndex = 82;
            // 
            // New_btnInsertDistricts
            // 
            this.New_btnInsertDistricts.BackColor = System.Drawing.Color.Transparent;
            this.New_btnInsertDistricts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnInsertDistricts.Checked = false;
            this.New_btnInsertDistricts.Down = false;
            this.New_btnInsertDistricts.FlatAppearance.BorderSize = 0;
            this.New_btnInsertDistricts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnInsertDistricts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnInsertDistricts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnInsertDistricts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnInsertDistricts.FormNameToStart = "";
            this.New_btnInsertDistricts.Image = global::ima.Properties.Resources.document_add;
            this.New_btnInsertDistricts.Location = new System.Drawing.Point(3, 0);
            this.New_btnInsertDistricts.Name = "New_btnInsertDistricts";
            this.New_btnInsertDistricts.RightName = "";
            this.New_btnInsertDistricts.Size = new System.Drawing.Size(75, 28);
            this.New_btnInsertDistricts.TabIndex = 0;
            this.New_btnInsertDistricts.TabStop = false;
            this.New_btnInsertDistricts.Text = "Add";
            this.New_btnInsertDistricts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnInsertDistricts.UseVisualStyleBackColor = true;
            this.New_btnInsertDistricts.Click += new System.EventHandler(this.New_btnInsertDistricts_Click);
            // 
            // New_btnDeleteDistricts
            // 
            this.New_btnDeleteDistricts.BackColor = System.Drawing.Color.Transparent;
            this.New_btnDeleteDistricts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnDeleteDistricts.Checked = false;
            this.New_btnDeleteDistricts.Down = false;
            this.New_btnDeleteDistricts.FlatAppearance.BorderSize = 0;
            this.New_btnDeleteDistricts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnDeleteDistricts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnDeleteDistricts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnDeleteDistricts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnDeleteDistricts.FormNameToStart = "";
            this.New_btnDeleteDistricts.Image = global::ima.Properties.Resources.document_delete;
            this.New_btnDeleteDistricts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.New_btnDeleteDistricts.Location = new System.Drawing.Point(175, 0);
            this.New_btnDeleteDistricts.Name = "New_btnDeleteDistricts";
            this.New_btnDeleteDistricts.RightName = "";
            this.New_btnDeleteDistricts.Size = new System.Drawing.Size(85, 28);
            this.New_btnDeleteDistricts.TabIndex = 2;
            this.New_btnDeleteDistricts.TabStop = false;
            this.New_btnDeleteDistricts.Text = "Delete";
            this.New_btnDeleteDistricts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnDeleteDistricts.UseVisualStyleBackColor = true;
            this.New_btnDeleteDistricts.Click += new System.EventHandler(this.New_btnDeleteDistricts_Click);
            // 
            // New_btnEditDistricts
            // 
            this.New_btnEditDistricts.BackColor = System.Drawing.Color.Transparent;
            this.New_btnEditDistricts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.New_btnEditDistricts.Checked = false;
            this.New_btnEditDistricts.Down = false;
            this.New_btnEditDistricts.FlatAppearance.BorderSize = 0;
            this.New_btnEditDistricts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.New_btnEditDistricts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.New_btnEditDistricts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.New_btnEditDistricts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.New_btnEditDistricts.FormNameToStart = "";
            this.New_btnEditDistricts.Image = global::ima.Properties.Resources.Edit_new;
            this.New_btnEditDistricts.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.New_btnEditDistricts.Location = new System.Drawing.Point(84, 0);
            this.New_btnEditDistricts.Name = "New_btnEditDistricts";
            this.New_btnEditDistricts.RightName = "";
            this.New_btnEditDistricts.Size = new System.Drawing.Size(85, 28);
            this.New_btnEditDistricts.TabIndex = 1;
            this.New_btnEditDistricts.TabStop = false;
            this.New_btnEditDistricts.Text = "Edit";
            this.New_btnEditDistricts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.New_btnEditDistricts.UseVisualStyleBackColor = true;
            this.New_btnEditDistricts.Click += new System.EventHandler(this.New_btnInsertDistricts_Click);
            // 
            // New_dbgDistricts
            // 
            this.New_dbgDistricts.AllowUserToAddRows = false;
            this.New_dbgDistricts.AllowUserToDeleteRows = false;
            this.New_dbgDistricts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.New_dbgDistricts.BackgroundColor = System.Drawing.Color.Silver;
            this.New_dbgDistricts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.New_dbgDistricts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.New_dbgDistricts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.New_dbgDistricts.DefaultCellStyle = dataGridViewCellStyle4;
            this.New_dbgDistricts.DisplayBlobRectangle = true;
            this.New_dbgDistricts.GridSettings = grs;
            this.New_dbgDistricts.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("New_dbgDistricts.HiddenFields")));
            this.New_dbgDistricts.HideFieldsSetAsHidden = true;
            this.New_dbgDistricts.Language = null;
            this.New_dbgDistricts.Location = new System.Drawing.Point(309, 171);
            this.New_dbgDistricts.MenuImageList = null;
            this.New_dbgDistricts.MultiSelect = false;
            this.New_dbgDistricts.Name = "New_dbgDistricts";
            this.New_dbgDistricts.NoOrderFields = "";
            this.New_dbgDistricts.OrderingColumnDiffColor = true;
            this.New_dbgDistricts.ReadOnly = true;
            this.New_dbgDistricts.RowHeadersWidth = 25;
            this.New_dbgDistricts.RowTemplate.Height = 17;
            this.New_dbgDistricts.ShowChecks = false;
            this.New_dbgDistricts.ShowColProp = false;
            this.New_dbgDistricts.ShowExport = true;
            this.New_dbgDistricts.ShowZeros = true;
            this.New_dbgDistricts.Size = new System.Drawing.Size(273, 214);
            this.New_dbgDistricts.TabIndex = 84;
            this.New_dbgDistricts.TabStop = false;
            this.New_dbgDistricts.WrapTitle = false;
            this.New_dbgDistricts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.New_dbgDistricts_CellDoubleClick);
            // 
            // pLabel3
            // 
            this.pLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(312, 123);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(270, 17);
            this.pLabel3.TabIndex = 83;
            this.pLabel3.Text = "Municipalities";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(309, 15);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(124, 16);
            this.pLabel4.TabIndex = 86;
            this.pLabel4.Text = "cty_number_of_returnees";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // New_edtMembersCount
            // 
            this.New_edtMembersCount.BackColor = System.Drawing.Color.White;
            this.New_edtMembersCount.DefaultValue = double.NaN;
            this.New_edtMembersCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_edtMembersCount.Location = new System.Drawing.Point(309, 32);
            this.New_edtMembersCount.MaxLength = 255;
            this.New_edtMembersCount.Name = "New_edtMembersCount";
            this.New_edtMembersCount.pAllowNegative = false;
            this.New_edtMembersCount.pColor = System.Drawing.Color.White;
            this.New_edtMembersCount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_edtMembersCount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.New_edtMembersCount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_edtMembersCount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.New_edtMembersCount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.New_edtMembersCount.pText1 = "";
            this.New_edtMembersCount.pText2 = "";
            this.New_edtMembersCount.pText3 = "";
            this.New_edtMembersCount.pType = TEditType.etFloat;
            this.New_edtMembersCount.Size = new System.Drawing.Size(110, 22);
            this.New_edtMembersCount.TabIndex = 1;
            this.New_edtMembersCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.New_edtMembersCount.Value = null;
            // 
            // dlgCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 430);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.New_edtMembersCount);
            this.Controls.Add(this.New_dbgDistricts);
            this.Controls.Add(this.pPanel4);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.New_dbgPostCodes);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.New_cboStateRegion);
            this.Controls.Add(this.New_btnInsertCountry);
            this.Controls.Add(this.New_cboCountry);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.New_txtName);
            this.Name = "dlgCity";
            this.Text = "City";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgCity_FormClosing);
            this.Load += new System.EventHandler(this.dlgCity_Load);
            this.Controls.SetChildIndex(this.New_txtName, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.New_cboCountry, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.New_btnInsertCountry, 0);
            this.Controls.SetChildIndex(this.New_cboStateRegion, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.New_dbgPostCodes, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.Controls.SetChildIndex(this.New_dbgDistricts, 0);
            this.Controls.SetChildIndex(this.New_edtMembersCount, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(New_dbgPostCodes)).EndInit();
            pPanel2.ResumeLayout(false);
            pPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(New_dbgDistricts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
