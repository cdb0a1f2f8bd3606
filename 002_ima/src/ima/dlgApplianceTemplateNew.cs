/*
 * A WinForms dialog for creating or editing an appliance template: a name, a visibility flag, an
 * optional tree-structure group, and a grid of detail items. Setup runs before the dialog is
 * shown. For a new template it first inserts an empty ApplianceTemplate row so that items can
 * reference its ID, and sets DelRecOnExit. btnOK writes the name, flag and group back and clears
 * DelRecOnExit. The closing handler then deletes the placeholder row only if the dialog never
 * saved. Item insert and edit, and field ordering, go through child dialogs, and each OK reloads
 * the grid through LoadItems.
 */
using DatabaseUtils;

using pCommon;
using pComponents;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgApplianceTemplateNew : Repository.dlgBase
	{
		private pCheckBox cchkVisibility;

		private pLabel lblName;

		private pTextBox ctxtName;

		private pPanel cpnCommand;

		private pPanel pnlOrder;

		private pToolButton cbtnDown;

		private pToolButton cbtnUp;

		private pPanel cpnStAvailable;

		private pDBGridViewSpecial_Ima2 cstockGoodsAvailableGrid;

		private pPanel cpnGrisBarvni2;

		private pToolStrip ctoolStripItems;

		private ToolStripButton ctoolStripItemsInsert;

		private ToolStripButton ctoolStripItemsEdit;

		private ToolStripButton ctoolStripItemsDelete;

		private pPanel pnlGroup;

		private pTableLayoutPanel tlpGroup;

		private pLabel cpGrpNm;

		private pLinkLabel lnkChangeGroup;

		private pLabel lblGroup;

		private pPanel pnlGroupLine;

		/// <summary>
		/// ID of the template being edited; -1 means none yet, and Setup replaces it with the newly
		/// inserted row's key.
		/// </summary>
		public int recID = -1;

		public int copyID = -1;

		/// <summary>
		/// Controls whether the change-group link is shown on Load.
		/// </summary>
		private bool TytleIsNew = false;

		private bool UseGroups = false;

		public int groupID = -1;

		public string groupName = "";

		/// <summary>
		/// Group written to TreeStructureGroupID on save; it starts from the record or the Setup
		/// default and is replaced by the group picker.
		/// </summary>
		public int selectedGroupID = -1;

		/// <summary>
		/// True when the existing template is already in use; this limits the order button and item
		/// edit/delete to privileged users.
		/// </summary>
		private bool recUsed = false;

		private string oldName = "";

		private IContainer components = null;

		/// <summary>
		/// Grid and toolbar captions are translated through the main language object right after
		/// the designer builds the controls.
		/// </summary>
		public dlgApplianceTemplateNew()
		{
			InitializeComponent();
			cstockGoodsAvailableGrid.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStrip(ctoolStripItems);
		}

		/// <summary>
		/// Runs after Setup, so recID, UseGroups and TytleIsNew already hold their final values
		/// here.
		/// </summary>
		private void dlgWasteNormAppFieldsNew_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			ctxtName.Focus();
			pnlGroup.Visible = UseGroups;
			lnkChangeGroup.Visible = TytleIsNew;
		}

		/// <summary>
		/// Returns -3 when the user lacks insert rights, -1 on any failure, and 0 once the record
		/// is loaded into the controls. TytleIsNew is taken from recID before it is overwritten
		/// with id.
		/// </summary>
		public int Setup(int id, bool UseGroups, int GroupID)
		{
			this.UseGroups = UseGroups;
			groupID = GroupID;
			TytleIsNew = recID == -1;
			try
			{
				recID = id;
				bool rightValue = Functions.GetRightValue("StockTypeAdvanced", Functions.RightValues.CanInsert);
				if (!rightValue)
				{
					DialogResult dialogResult2 = gf.pMessage("wStockType40", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}
				// The default group's name is looked up so that FillRecord can show it when the
				// template has no group of its own.
				TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT ObjectNm   FROM TreeStructure   WHERE  tsgId=" + groupID);
				rightValue = dataSet.dataSet.Tables[0].Rows.Count > 0;
				if (rightValue)
				{
					groupName = dataSet.dataSet.Tables[0].Rows[0]["ObjectNm"].ToString();
				}
				rightValue = !UseGroups;
				if (rightValue)
				{
					tlpGroup.Visible = false;
					selectedGroupID = -1;
				}
				rightValue = recID == -1;
				// New template: insert a row holding only ChangedBy inside a transaction, read
				// back its primary key, and mark it for deletion if the dialog closes without
				// saving.
				if (rightValue)
				{
					DbCommand dbCommand = DBUtils.CommandInsert();
					dbCommand.CommandText = "INSERT INTO ApplianceTemplate(ChangedBy)   VALUES(  @ChangedBy)";
					dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ChangedBy", GV.gv.UserData.ID));
					TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
					dbCommand.Transaction = DBUtils.dbTransaction;
					int num = dbCommand.ExecuteNonQuery();
					recID = DBUtils.ReturnPK("ApplianceTemplate", "ApplianceTemplateID");
					TBaseStruct tBaseStruct = DBUtils.Commit();
					DelRecOnExit = true;
				}
				else
				{
					// For an existing template, usage decides whether the order button stays
					// enabled; support users keep it regardless.
					recUsed = DBUtilsCommon.IsApplianceTemplateUsed(recID);
					cbtnDown.Enabled = (!recUsed || GV.gv.UserData.isSupport);
				}
				// The LEFT JOIN keeps the template row even when it has no group, leaving tsgID
				// and ObjectNm as DBNull.
				TDataSetStruct dataSet2 = DBUtils.GetDataSet(string.Format("SELECT g.*, t.tsgID, t.ObjectNm FROM ApplianceTemplate g  LEFT JOIN TreeStructure t ON t.tsgId = g.TreeStructureGroupID  WHERE g.ApplianceTemplateID = {0}  AND g.ApplianceTemplateID > 0  ORDER BY 1 ", recID.ToString(), GV.gv.UserData.LanguageID), DBUtils.CustomCommandTimeOut_Lock);
				rightValue = dataSet2.BasePackage.Result == 0;
				if (!rightValue)
				{
					return -1;
				}
				// Rows[0] assumes the query returned the row; if it returns none, the exception
				// lands in the catch and Setup yields -1.
				DataRow row = dataSet2.dataSet.Tables[0].Rows[0];
				FillRecord(row);
				LoadItems(-1);
				return 0;
			}
			catch (Exception ex)
			{
				// Rolls back the insert transaction if it failed midway, so no half-created
				// template remains.
				TBaseStruct tBaseStruct2 = DBUtils.Rollback();
				FileUtils.WriteInLogIMA("WasteNormAppFieldsNewPackages Setup>>" + ex.Message);
				return -1;
			}
		}

		/// <summary>
		/// The group comes from the row when it has one, otherwise from the Setup defaults. For
		/// example, with tsgID null and groupID 5, selectedGroupID becomes 5 and the label shows
		/// groupName, or the translated "wNoGroup" when that is blank.
		/// </summary>
		private void FillRecord(DataRow row)
		{
			ctxtName.Text = row["ApplianceTemplateNm"].ToString();
			oldName = ctxtName.Text;
			bool useGroups = UseGroups;
			if (useGroups)
			{
				bool flag = row["tsgID"] == DBNull.Value;
				if (flag)
				{
					cpGrpNm.Text = groupName;
					selectedGroupID = groupID;
				}
				else
				{
					cpGrpNm.Text = row["ObjectNm"].ToString();
					selectedGroupID = Convert.ToInt32(row["tsgID"]);
				}
				bool flag2 = cpGrpNm.Text.Trim() == "";
				if (flag2)
				{
					cpGrpNm.Text = pLanguageClass.lngMain.TranslateOneValue("wNoGroup");
				}
			}
			cchkVisibility.Checked = ((row["Visible"].ToString() == GV.gv.TrueText) ? true : false);
		}

		/// <summary>
		/// Validates the name, rejects it if another template already uses it, then updates the
		/// row. The dialog result is set to OK only when the update commits.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			bool flag = ctxtName.Text.Trim() == "";
			if (flag)
			{
				DialogResult dialogResult = gf.pMessage("wMissingRequiredFields", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
				ctxtName.Focus();
			}
			else
			{
				// Backslashes and single quotes are doubled before the name is embedded in the
				// literal; excluding recID lets the template keep its own name.
				TDataSetStruct dataSet = DBUtils.GetDataSet(string.Format("SELECT * FROM  ApplianceTemplate   WHERE ApplianceTemplateNm = '{0}'   AND ApplianceTemplateID <> {1}", ctxtName.Text.Replace("\\", "\\\\").Replace("'", "''"), recID));
				bool flag2 = dataSet.dataSet.Tables[0].Rows.Count > 0;
				if (flag2)
				{
					DialogResult dialogResult2 = gf.pMessage("aTemplateCannotBeSaved", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					ctxtName.Focus();
				}
				else
				{
					try
					{
						DbCommand dbCommand = DBUtils.CommandUpdate();
						string arg = "";
						bool useGroups = UseGroups;
						// The group column is added to the SET list, and its parameter bound, only
						// in group mode; otherwise the existing group is left untouched.
						if (useGroups)
						{
							arg = ",g.TreeStructureGroupID=@TreeStructureGroupID";
						}
						dbCommand.CommandText = string.Format("UPDATE ApplianceTemplate g    SET g.ApplianceTemplateNm = @ApplianceTemplateNm   {1}   ,visible = @visible  WHERE g.ApplianceTemplateID = {0}", recID, arg);
						useGroups = UseGroups;
						if (useGroups)
						{
							dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TreeStructureGroupID", selectedGroupID));
						}
						dbCommand.Parameters.Add(DBUtils.GetDBParamBool("visible", cchkVisibility.Checked));
						dbCommand.Parameters.Add(DBUtils.GetDBParamString("ApplianceTemplateNm", ctxtName.Text));
						TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
						dbCommand.Transaction = DBUtils.dbTransaction;
						int num = dbCommand.ExecuteNonQuery();
						// The updated row is re-read inside the same transaction and passed to the
						// change-notification call before the commit.
						TDataSetStruct dataSet2 = DBUtils.GetDataSet("SELECT * FROM ApplianceTemplate WHERE ApplianceTemplateID = " + recID);
						DBUtilsCommon.ApplianceTemplate_SendEmailForChange(dataSet2.dataSet);
						TBaseStruct tBaseStruct = DBUtils.Commit();
						// Clearing the flag stops the closing handler from deleting a template
						// that has now been saved.
						DelRecOnExit = false;
					}
					catch (Exception ex)
					{
						TBaseStruct tBaseStruct2 = DBUtils.Rollback();
						bool isDuplicate = Functions.IsDuplicate(ex.Message);
						// A duplicate-key failure only returns focus to the name box; other errors
						// are logged and reported.
						if (isDuplicate)
						{
							ctxtName.Focus();
						}
						else
						{
							FileUtils.WriteInLogIMA("BtnOKClick>>" + ex.Message);
							gf.pMessage("wErrorGrp", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
						}
						return;
					}
					base.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Removes the placeholder row Setup inserted when the dialog is closed without a
		/// successful save.
		/// </summary>
		private void dlgWasteNormAppFieldsNew_FormClosing(object sender, FormClosingEventArgs e)
		{
			bool delRecOnExit = DelRecOnExit;
			if (delRecOnExit)
			{
				int num = DBUtils.DeleteRecord("ApplianceTemplate", "ApplianceTemplateID", recID, false, false, true);
			}
		}

		/// <summary>
		/// Reloads the template's items for the current language and places the cursor on locateID
		/// unless it is -1.
		/// </summary>
		private void LoadItems(int locateID)
		{
			string cmdText = $"SELECT * FROM grdStockGoodsAvailable WHERE LanguageID = {GV.gv.UserData.LanguageID} AND ApplianceTemplateId = {recID}";
			TDataSetStruct dataSet = DBUtils.GetDataSet(cmdText);
			bool flag = dataSet.BasePackage.Result == 0;
			if (flag)
			{
				foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
				{
					// Each numeric tp code gets a translated caption in tpn; e.g. tp 2 shows the
					// translation of "Storage". Codes outside 0–5 leave tpn as loaded.
					switch (Convert.ToInt32(row["tp"]))
					{
					case 0:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("Cpu");
						break;
					case 1:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("Memory");
						break;
					case 2:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("Storage");
						break;
					case 3:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("wNetworkCards");
						break;
					case 4:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("wMonitores");
						break;
					case 5:
						row["tpn"] = pLanguageClass.lngMain.TranslateOneValue("wOS");
						break;
					}
				}
				cstockGoodsAvailableGrid.Setup(dataSet.dataSet, "ApplianceTemplateTreeDetID", GV.gv.UserData.HeadersMultiline);
				cstockGoodsAvailableGrid.Columns["tpn"].Width = 100;
				cstockGoodsAvailableGrid.Columns["tp"].Width = 90;
				cstockGoodsAvailableGrid.Columns["Value"].Width = 70;
				cstockGoodsAvailableGrid.Columns["pd"].Width = 115;
				cstockGoodsAvailableGrid.Columns["date1"].Width = 90;
				cstockGoodsAvailableGrid.Columns["date3"].Width = 90;
				cstockGoodsAvailableGrid.Columns["vendornm"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				bool flag2 = locateID != -1;
				if (flag2)
				{
					cstockGoodsAvailableGrid.Locate("ApplianceTemplateTreeDetID", locateID);
				}
			}
			else
			{
				// A failed query is only logged; the toolbar buttons below are still recalculated
				// against whatever rows the grid holds.
				FileUtils.WriteInLogIMA("tbnModelClick>>" + dataSet.BasePackage.LogMessage);
			}
			ctoolStripItemsInsert.Enabled = GV.gv.pageRight.canInsert;
			// Edit and Delete need page rights and at least one row, and for a used template they
			// also need the user's CanEditUsedItems flag.
			ctoolStripItemsEdit.Enabled = (GV.gv.pageRight.canEdit && cstockGoodsAvailableGrid.Rows.Count > 0 && (!recUsed || GV.gv.UserData.CanEditUsedItems));
			ctoolStripItemsDelete.Enabled = (GV.gv.pageRight.canDelete && cstockGoodsAvailableGrid.Rows.Count > 0 && (!recUsed || GV.gv.UserData.CanEditUsedItems));
			cstockGoodsAvailableGrid.Focus();
		}

		/// <summary>
		/// The picker's result only changes selectedGroupID and the label; nothing is stored until
		/// OK is pressed.
		/// </summary>
		private void lnkChangeGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dlgSelectTreeStructureGroup dlgSelectTreeStructureGroup = new dlgSelectTreeStructureGroup();
			int num = dlgSelectTreeStructureGroup.Setup(SysEnums.seTreeStructureGroupType.tsg_appliancetemplate);
			bool flag = dlgSelectTreeStructureGroup.ShowDialog() != DialogResult.OK;
			if (!flag)
			{
				selectedGroupID = dlgSelectTreeStructureGroup.ucTreeStructureGroup1.currentID();
				cpGrpNm.Text = dlgSelectTreeStructureGroup.ucTreeStructureGroup1.currentName();
			}
		}

		/// <summary>
		/// Shared by Insert and Edit: the sender decides the mode, and -1 passed to the field
		/// dialog means a new item. In edit mode, an item already locked elsewhere aborts silently;
		/// otherwise it is locked for the duration.
		/// </summary>
		private void dlgItems_InsEdit(object sender, EventArgs e)
		{
			string tableName = "StockType";
			dlgApplianceTemplateField dlgApplianceTemplateField = new dlgApplianceTemplateField();
			dlgApplianceTemplateField.isForNewTemplate = DelRecOnExit;
			try
			{
				base.SyncGrid = false;
				int imageAlbumID = -1;
				bool flag = sender == ctoolStripItemsEdit;
				if (flag)
				{
					bool flag2 = Locking.IsRecordLocked(tableName, cstockGoodsAvailableGrid.CurrentID);
					if (flag2)
					{
						return;
					}
					bool flag3 = Locking.LockRecord(tableName, cstockGoodsAvailableGrid.CurrentID);
					imageAlbumID = cstockGoodsAvailableGrid.CurrentID;
				}
				// A non-zero Setup result shows an insert error and never opens the dialog.
				bool flag4 = dlgApplianceTemplateField.Setup(imageAlbumID, recID) != 0;
				if (flag4)
				{
					Functions.ShowInsertError();
				}
				else
				{
					dlgApplianceTemplateField.ShowDialog();
					bool flag5 = dlgApplianceTemplateField.DialogResult == DialogResult.OK;
					if (flag5)
					{
						// The grid is reloaded and positioned on the item the child dialog saved.
						LoadItems(dlgApplianceTemplateField.recID);
					}
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = gf.pMessage("wErrorInsert", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
				FileUtils.WriteInLogIMA("UnitsInsEdit>>" + ex.Message);
			}
			finally
			{
				// Runs on every path, including the early return for a locked record, so grid sync
				// is restored and the child dialog disposed.
				bool flag6 = Locking.UnlockOwnRecord(tableName, cstockGoodsAvailableGrid.CurrentID);
				base.SyncGrid = true;
				dlgApplianceTemplateField.Dispose();
			}
		}

		/// <summary>
		/// Opens the field-order dialog with false as its second argument; cbtnUp is wired here.
		/// </summary>
		private void ctsmOrderFields_Click(object sender, EventArgs e)
		{
			try
			{
				dlgApplianceTemplateFieldOrder dlgApplianceTemplateFieldOrder = new dlgApplianceTemplateFieldOrder();
				dlgApplianceTemplateFieldOrder.Setup(recID, false);
				bool flag = dlgApplianceTemplateFieldOrder.ShowDialog() == DialogResult.OK;
				if (flag)
				{
					LoadItems(cstockGoodsAvailableGrid.CurrentID);
				}
				dlgApplianceTemplateFieldOrder.Dispose();
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("CtsmOrderFields_Click>>" + ex.Message);
			}
		}

		/// <summary>
		/// Same as ctsmOrderFields_Click but passes true; cbtnDown is wired here.
		/// </summary>
		private void ctsmOrderFieldsShow_Click(object sender, EventArgs e)
		{
			try
			{
				dlgApplianceTemplateFieldOrder dlgApplianceTemplateFieldOrder = new dlgApplianceTemplateFieldOrder();
				dlgApplianceTemplateFieldOrder.Setup(recID, true);
				bool flag = dlgApplianceTemplateFieldOrder.ShowDialog() == DialogResult.OK;
				if (flag)
				{
					LoadItems(cstockGoodsAvailableGrid.CurrentID);
				}
				dlgApplianceTemplateFieldOrder.Dispose();
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("pCommandMain_EnabledChanged>>" + ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Insert and Edit both raise dlgItems_InsEdit, the two order buttons open
		/// the order dialog in its two modes, and Load and FormClosing are hooked to the handlers
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgApplianceTemplateNew));
			System.Windows.Forms.DataGridViewCellStyle cStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cchkVisibility = new pComponents.pCheckBox();
			this.lblName = new pComponents.pLabel();
			this.ctxtName = new pComponents.pTextBox();
			this.cpnCommand = new pComponents.pPanel();
			this.cpnStAvailable = new pComponents.pPanel();
			this.cstockGoodsAvailableGrid = new pComponents.pDBGridViewSpecial_Ima2();
			this.cpnGrisBarvni2 = new pComponents.pPanel();
			this.ctoolStripItems = new pComponents.pToolStrip();
			this.ctoolStripItemsInsert = new System.Windows.Forms.ToolStripButton();
			this.ctoolStripItemsEdit = new System.Windows.Forms.ToolStripButton();
			this.ctoolStripItemsDelete = new System.Windows.Forms.ToolStripButton();
			this.pnlOrder = new pComponents.pPanel();
			this.cbtnDown = new pComponents.pToolButton();
			this.cbtnUp = new pComponents.pToolButton();
			this.pnlGroup = new pComponents.pPanel();
			this.tlpGroup = new pComponents.pTableLayoutPanel();
			this.cpGrpNm = new pComponents.pLabel();
			this.lnkChangeGroup = new pComponents.pLinkLabel();
			this.lblGroup = new pComponents.pLabel();
			this.pnlGroupLine = new pComponents.pPanel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.cpnCommand.SuspendLayout();
			this.cpnStAvailable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cstockGoodsAvailableGrid)).BeginInit();
			this.cpnGrisBarvni2.SuspendLayout();
			this.ctoolStripItems.SuspendLayout();
			this.pnlOrder.SuspendLayout();
			this.pnlGroup.SuspendLayout();
			this.tlpGroup.SuspendLayout();
			this.SuspendLayout();
			this.pPanel1.Location = new System.Drawing.Point(0, 564);
			this.pPanel1.Size = new System.Drawing.Size(835, 36);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.pPanel3.Location = new System.Drawing.Point(635, 1);
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "spread1.bmp");
			this.imlGridMenu.Images.SetKeyName(1, "email22.bmp");
			this.imlGridMenu.Images.SetKeyName(2, "folder.ico");
			this.imlGridMenu.Images.SetKeyName(3, "validate.bmp");
			this.imlGridMenu.Images.SetKeyName(4, "zoom.bmp");
			this.cchkVisibility.Checked = true;
			this.cchkVisibility.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cchkVisibility.Location = new System.Drawing.Point(521, 25);
			this.cchkVisibility.Name = "cchkVisibility";
			this.cchkVisibility.Size = new System.Drawing.Size(229, 24);
			this.cchkVisibility.TabIndex = 126;
			this.cchkVisibility.Text = "visible";
			this.cchkVisibility.UseVisualStyleBackColor = true;
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point(12, 8);
			this.lblName.Name = "lblName";
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size(255, 15);
			this.lblName.TabIndex = 128;
			this.lblName.Text = "wApplianceTemplateName";
			this.lblName.UseCompatibleTextRendering = true;
			this.ctxtName.BackColor = System.Drawing.Color.White;
			this.ctxtName.DefaultValue = double.NaN;
			this.ctxtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.ctxtName.Location = new System.Drawing.Point(12, 26);
			this.ctxtName.MaxLength = 225;
			this.ctxtName.Name = "ctxtName";
			this.ctxtName.pColor = System.Drawing.Color.White;
			this.ctxtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.ctxtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.ctxtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.ctxtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.ctxtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.ctxtName.pText1 = "";
			this.ctxtName.pText2 = "";
			this.ctxtName.pText3 = "";
			this.ctxtName.pType = TEditType.etText;
			this.ctxtName.Size = new System.Drawing.Size(453, 22);
			this.ctxtName.TabIndex = 127;
			this.ctxtName.Value = "";
			this.cpnCommand.Controls.Add(this.cpnStAvailable);
			this.cpnCommand.Controls.Add(this.pnlOrder);
			this.cpnCommand.Controls.Add(this.pnlGroup);
			this.cpnCommand.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.cpnCommand.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.cpnCommand.Location = new System.Drawing.Point(0, 54);
			this.cpnCommand.Name = "cpnCommand";
			this.cpnCommand.Size = new System.Drawing.Size(835, 508);
			this.cpnCommand.TabIndex = 130;
			this.cpnStAvailable.BackColor = System.Drawing.Color.SkyBlue;
			this.cpnStAvailable.Controls.Add(this.cstockGoodsAvailableGrid);
			this.cpnStAvailable.Controls.Add(this.cpnGrisBarvni2);
			this.cpnStAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cpnStAvailable.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.cpnStAvailable.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.cpnStAvailable.Location = new System.Drawing.Point(0, 91);
			this.cpnStAvailable.Name = "cpnStAvailable";
			this.cpnStAvailable.Padding = new System.Windows.Forms.Padding(1);
			this.cpnStAvailable.Size = new System.Drawing.Size(835, 417);
			this.cpnStAvailable.TabIndex = 127;
			this.cstockGoodsAvailableGrid.AllowUserToAddRows = false;
			this.cstockGoodsAvailableGrid.AllowUserToDeleteRows = false;
			this.cstockGoodsAvailableGrid.BackgroundColor = System.Drawing.Color.Silver;
			this.cstockGoodsAvailableGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			cStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cStyle.BackColor = System.Drawing.SystemColors.Control;
			cStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			cStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			cStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			cStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			cStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.cstockGoodsAvailableGrid.ColumnHeadersDefaultCellStyle = cStyle;
			this.cstockGoodsAvailableGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			cStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cStyle2.BackColor = System.Drawing.SystemColors.Window;
			cStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			cStyle2.ForeColor = System.Drawing.Color.DimGray;
			cStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(225, 235, 255);
			cStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
			cStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.cstockGoodsAvailableGrid.DefaultCellStyle = cStyle2;
			this.cstockGoodsAvailableGrid.DisplayBlobRectangle = true;
			this.cstockGoodsAvailableGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cstockGoodsAvailableGrid.GridSettings = grsWhite;
			this.cstockGoodsAvailableGrid.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("cstockGoodsAvailableGrid.HiddenFields");
			this.cstockGoodsAvailableGrid.HideFieldsSetAsHidden = true;
			this.cstockGoodsAvailableGrid.Language = null;
			this.cstockGoodsAvailableGrid.Location = new System.Drawing.Point(1, 33);
			this.cstockGoodsAvailableGrid.MenuImageList = null;
			this.cstockGoodsAvailableGrid.MultiSelect = false;
			this.cstockGoodsAvailableGrid.Name = "cstockGoodsAvailableGrid";
			this.cstockGoodsAvailableGrid.NoOrderFields = "ApplianceTemplateTreeDetID,vendornm,pdt,sflRnd,unt,tradenm,wttp";
			this.cstockGoodsAvailableGrid.OrderingColumnDiffColor = true;
			this.cstockGoodsAvailableGrid.ReadOnly = true;
			this.cstockGoodsAvailableGrid.RowHeadersWidth = 25;
			this.cstockGoodsAvailableGrid.RowTemplate.Height = 17;
			this.cstockGoodsAvailableGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.cstockGoodsAvailableGrid.ShowChecks = false;
			this.cstockGoodsAvailableGrid.ShowColProp = false;
			this.cstockGoodsAvailableGrid.ShowExport = true;
			this.cstockGoodsAvailableGrid.ShowZeros = true;
			this.cstockGoodsAvailableGrid.Size = new System.Drawing.Size(833, 383);
			this.cstockGoodsAvailableGrid.TabIndex = 112;
			this.cstockGoodsAvailableGrid.WrapTitle = false;
			this.cpnGrisBarvni2.BackColor = System.Drawing.Color.FromArgb(198, 217, 255);
			this.cpnGrisBarvni2.Controls.Add(this.ctoolStripItems);
			this.cpnGrisBarvni2.Dock = System.Windows.Forms.DockStyle.Top;
			this.cpnGrisBarvni2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.cpnGrisBarvni2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.cpnGrisBarvni2.Location = new System.Drawing.Point(1, 1);
			this.cpnGrisBarvni2.Name = "cpnGrisBarvni2";
			this.cpnGrisBarvni2.Size = new System.Drawing.Size(833, 32);
			this.cpnGrisBarvni2.TabIndex = 111;
			this.ctoolStripItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctoolStripItems.GradientBegin = System.Drawing.Color.LightGray;
			this.ctoolStripItems.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.ctoolStripItems.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.ctoolStripItems.GripMargin = new System.Windows.Forms.Padding(0);
			this.ctoolStripItems.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ctoolStripItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.ctoolStripItemsInsert,
				this.ctoolStripItemsEdit,
				this.ctoolStripItemsDelete
			});
			this.ctoolStripItems.Location = new System.Drawing.Point(0, 0);
			this.ctoolStripItems.Name = "ctoolStripItems";
			this.ctoolStripItems.Padding = new System.Windows.Forms.Padding(0);
			this.ctoolStripItems.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.ctoolStripItems.Size = new System.Drawing.Size(833, 32);
			this.ctoolStripItems.TabIndex = 1;
			this.ctoolStripItems.Text = "ctoolStripItems";
			this.ctoolStripItemsInsert.Image = global::ima.Properties.Resources.document_add;
			this.ctoolStripItemsInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ctoolStripItemsInsert.Name = "ctoolStripItemsInsert";
			this.ctoolStripItemsInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.ctoolStripItemsInsert.Size = new System.Drawing.Size(71, 29);
			this.ctoolStripItemsInsert.Text = "wInsert";
			this.ctoolStripItemsInsert.Click += new System.EventHandler(this.dlgItems_InsEdit);
			this.ctoolStripItemsEdit.Image = global::ima.Properties.Resources.Edit_new;
			this.ctoolStripItemsEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ctoolStripItemsEdit.Name = "ctoolStripItemsEdit";
			this.ctoolStripItemsEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.ctoolStripItemsEdit.Size = new System.Drawing.Size(67, 29);
			this.ctoolStripItemsEdit.Text = "wEdit";
			this.ctoolStripItemsEdit.Click += new System.EventHandler(this.dlgItems_InsEdit);
			this.ctoolStripItemsDelete.Image = global::ima.Properties.Resources.document_delete;
			this.ctoolStripItemsDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ctoolStripItemsDelete.Name = "ctoolStripItemsDelete";
			this.ctoolStripItemsDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.ctoolStripItemsDelete.Size = new System.Drawing.Size(80, 29);
			this.ctoolStripItemsDelete.Text = "wDelete";
			this.pnlOrder.Controls.Add(this.cbtnDown);
			this.pnlOrder.Controls.Add(this.cbtnUp);
			this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlOrder.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlOrder.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlOrder.Location = new System.Drawing.Point(0, 56);
			this.pnlOrder.Name = "pnlOrder";
			this.pnlOrder.Size = new System.Drawing.Size(835, 35);
			this.pnlOrder.TabIndex = 1;
			this.cbtnDown.BackColor = System.Drawing.Color.Transparent;
			this.cbtnDown.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.cbtnDown.Checked = false;
			this.cbtnDown.Down = false;
			this.cbtnDown.FlatAppearance.BorderSize = 0;
			this.cbtnDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.cbtnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.cbtnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbtnDown.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.cbtnDown.FormNameToStart = "";
			this.cbtnDown.Image = global::ima.Properties.Resources.move_up_down;
			this.cbtnDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbtnDown.Location = new System.Drawing.Point(260, 5);
			this.cbtnDown.Name = "cbtnDown";
			this.cbtnDown.RightName = "";
			this.cbtnDown.Size = new System.Drawing.Size(246, 24);
			this.cbtnDown.TabIndex = 127;
			this.cbtnDown.Text = "wMovePartpDown";
			this.cbtnDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbtnDown.UseVisualStyleBackColor = false;
			this.cbtnDown.Click += new System.EventHandler(this.ctsmOrderFieldsShow_Click);
			this.cbtnUp.BackColor = System.Drawing.Color.Transparent;
			this.cbtnUp.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
			this.cbtnUp.Checked = false;
			this.cbtnUp.Down = false;
			this.cbtnUp.FlatAppearance.BorderSize = 0;
			this.cbtnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
			this.cbtnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
			this.cbtnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbtnUp.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
			this.cbtnUp.FormNameToStart = "";
			this.cbtnUp.Image = global::ima.Properties.Resources.move_up_down;
			this.cbtnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cbtnUp.Location = new System.Drawing.Point(3, 5);
			this.cbtnUp.Name = "cbtnUp";
			this.cbtnUp.RightName = "";
			this.cbtnUp.Size = new System.Drawing.Size(246, 24);
			this.cbtnUp.TabIndex = 128;
			this.cbtnUp.Text = "wMovePartpUp";
			this.cbtnUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cbtnUp.UseVisualStyleBackColor = false;
			this.cbtnUp.Click += new System.EventHandler(this.ctsmOrderFields_Click);
			this.pnlGroup.Controls.Add(this.tlpGroup);
			this.pnlGroup.Controls.Add(this.pnlGroupLine);
			this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlGroup.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGroup.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGroup.Location = new System.Drawing.Point(0, 0);
			this.pnlGroup.Name = "pnlGroup";
			this.pnlGroup.Size = new System.Drawing.Size(835, 56);
			this.pnlGroup.TabIndex = 128;
			this.tlpGroup.ColumnCount = 2;
			this.tlpGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpGroup.Controls.Add(this.cpGrpNm, 0, 1);
			this.tlpGroup.Controls.Add(this.lnkChangeGroup, 1, 0);
			this.tlpGroup.Controls.Add(this.lblGroup, 0, 0);
			this.tlpGroup.Location = new System.Drawing.Point(9, 8);
			this.tlpGroup.Name = "tlpGroup";
			this.tlpGroup.RowCount = 2;
			this.tlpGroup.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpGroup.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpGroup.Size = new System.Drawing.Size(641, 39);
			this.tlpGroup.TabIndex = 154;
			this.cpGrpNm.AutoSize = true;
			this.tlpGroup.SetColumnSpan(this.cpGrpNm, 2);
			this.cpGrpNm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold);
			this.cpGrpNm.Int1 = 0;
			this.cpGrpNm.Location = new System.Drawing.Point(0, 22);
			this.cpGrpNm.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.cpGrpNm.Name = "cpGrpNm";
			this.cpGrpNm.pText1 = "";
			this.cpGrpNm.pText2 = "";
			this.cpGrpNm.pText3 = "";
			this.cpGrpNm.Size = new System.Drawing.Size(128, 19);
			this.cpGrpNm.TabIndex = 96;
			this.cpGrpNm.Tag = "";
			this.cpGrpNm.Text = "wCommonGroup";
			this.cpGrpNm.UseCompatibleTextRendering = true;
			this.lnkChangeGroup.AssociatedControl = null;
			this.lnkChangeGroup.AutoSize = true;
			this.lnkChangeGroup.LinkColor = System.Drawing.Color.RoyalBlue;
			this.lnkChangeGroup.Location = new System.Drawing.Point(121, 0);
			this.lnkChangeGroup.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
			this.lnkChangeGroup.Name = "lnkChangeGroup";
			this.lnkChangeGroup.Size = new System.Drawing.Size(158, 14);
			this.lnkChangeGroup.TabIndex = 147;
			this.lnkChangeGroup.TabStop = true;
			this.lnkChangeGroup.Text = "wCommonGroupsChange";
			this.lnkChangeGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangeGroup_LinkClicked);
			this.lblGroup.AutoSize = true;
			this.lblGroup.Int1 = 0;
			this.lblGroup.Location = new System.Drawing.Point(0, 0);
			this.lblGroup.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.pText1 = "";
			this.lblGroup.pText2 = "";
			this.lblGroup.pText3 = "";
			this.lblGroup.Size = new System.Drawing.Size(112, 19);
			this.lblGroup.TabIndex = 96;
			this.lblGroup.Tag = "";
			this.lblGroup.Text = "wCommonGroup";
			this.lblGroup.UseCompatibleTextRendering = true;
			this.pnlGroupLine.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlGroupLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlGroupLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pnlGroupLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pnlGroupLine.Location = new System.Drawing.Point(0, 55);
			this.pnlGroupLine.Name = "pnlGroupLine";
			this.pnlGroupLine.Size = new System.Drawing.Size(835, 1);
			this.pnlGroupLine.TabIndex = 153;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(835, 600);
			this.ControlBox = true;
			this.Controls.Add(this.cpnCommand);
			this.Controls.Add(this.cchkVisibility);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.ctxtName);
			this.Name = "dlgApplianceTemplateNew";
			this.Text = "wApplianceTemplateNew";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgWasteNormAppFieldsNew_FormClosing);
			this.Load += new System.EventHandler(this.dlgWasteNormAppFieldsNew_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.ctxtName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.cchkVisibility, 0);
			this.Controls.SetChildIndex(this.cpnCommand, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.cpnCommand.ResumeLayout(false);
			this.cpnStAvailable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cstockGoodsAvailableGrid)).EndInit();
			this.cpnGrisBarvni2.ResumeLayout(false);
			this.cpnGrisBarvni2.PerformLayout();
			this.ctoolStripItems.ResumeLayout(false);
			this.ctoolStripItems.PerformLayout();
			this.pnlOrder.ResumeLayout(false);
			this.pnlGroup.ResumeLayout(false);
			this.tlpGroup.ResumeLayout(false);
			this.tlpGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
