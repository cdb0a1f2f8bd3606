/*
 * Lists warehouse item movements in a read-only grid that the user can narrow by warehouse,
 * partner, date range, free text and negative amounts. FillGrid turns the filter controls into a
 * SQL condition fragment and runs a single query batch. It then rewrites each returned row in
 * memory, filling warehouse columns by document type and swapping keys for translated labels,
 * before binding the result to the grid. Loading the form only prepares the filters. The grid is
 * filled when the user clicks Refresh or presses F2.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;

using DatabaseUtils;
using Utils;
using Repository;

using FastReport;

namespace ima
{
    /// <summary>
    /// <para>Popis:     Frm Slave</para>
    /// </summary>
	public class frmItemMovementList : frmChildBase
	{
		// The quick filter: every word of the text must stand in the document number, the item's
		// short name or its text (exact: equal to one of them).
		private static class FilterFunctions
		{
			/// <summary>
			/// Builds an SQL condition from space-separated words. Each word must match the
			/// document number, short name or item text, and words are joined with AND. For
			/// example, "ab c" with exact false gives ((wi.Number LIKE '%ab%' OR …) AND (wi.Number
			/// LIKE '%c%' OR …)). Text with no words gives 1 = 1, so the result can always be
			/// appended after AND.
			/// </summary>
			public static string FormatFastString(string text, bool exact)
			{
				string where = "";
				foreach (string word in text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
				{
					// Single quotes are doubled so that a word containing one stays inside its SQL
					// string literal.
					string w = word.Replace("'", "''");
					string cond = exact ? "= '" + w + "'" : "LIKE '%" + w + "%'";
					where += (where == "" ? "" : " AND ") + string.Format("(wi.Number {0} OR Shortname {0} OR wi.Text {0})", cond);
				}
				return where == "" ? "1 = 1" : "(" + where + ")";
			}
		}
		#region Form controls definition
		#region Controls definitions
		pToolStrip tsContextMenu;
		System.Windows.Forms.ToolStripButton tsbtnRefresh;
		private pComponents.pPanel ToolBarPanel;
		private pComponents.pDBGridViewSpecial_Ima2 Grd;
		private pComponents.pPanel pPanel1;
		private pComponents.pCollapsePanel gpFilter;
		private pComponents.pLabel Partner;
		public pComponents.pComboBox cbxPartner;
		private pComponents.pLabel pLabel4;
		public pComponents.pTextBox tbFilter;
		private pComponents.pLabel pLabel1;
		public pComponents.pComboBox cbxWarehouse;
		/// <summary>
		/// The date pickers use -1 for "no date", which is also their designer default.
		/// </summary>
		private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker1;
		private pComponents.pSpecialDateTimePicker pSpecialDateTimePicker2;
		private pComponents.pLabel pLabel21;
		private pComponents.pCheckBox cbxNega;
		#endregion

		#region Other definitions
		private IContainer components = null;
		#endregion
		#endregion

		#region Constructors

		public frmItemMovementList()
		{
			// Grd and tsContextMenu are created by InitializeComponent, so touching them before
			// this call would dereference null.
			InitializeComponent();	//must be first call !
			Grd.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(tsContextMenu);
		}

        #endregion

		#region Private methods
		/// <summary>
		/// The parameter is a row ID, not a column: it is passed to Grd.Locate("ID", …) after
		/// rebinding so the selection returns to that row. -1 skips relocation.
		/// </summary>
		void FillGrid(int CurrentColPosition)
		{
			string whereCmd = "";
			// A selected value of 0 or less adds no warehouse or partner condition.
			if (Functions.ComboSelValue(cbxWarehouse) > 0)
				whereCmd = string.Format(" AND Warehouse in ({0}) ", Functions.ComboSelValue(cbxWarehouse));

			if (Functions.ComboSelValue(cbxPartner) > 0)
				whereCmd = whereCmd + string.Format(" AND Wi.IDKKorg= {0} ", Functions.ComboSelValue(cbxPartner));

			// With both dates at -1 there is no date condition. With one date set, the range is
			// open on the other side. With both set, the range is closed.
			if (pSpecialDateTimePicker1.Value != -1 || pSpecialDateTimePicker2.Value != -1)
			{
				if (pSpecialDateTimePicker1.Value == -1 || pSpecialDateTimePicker2.Value == -1)
				{
					if (pSpecialDateTimePicker1.Value != -1)
						whereCmd = whereCmd + string.Format(" AND DocDate >= {0} ", pSpecialDateTimePicker1.Value);
					else
						whereCmd = whereCmd + string.Format(" AND DocDate <= {0} ", pSpecialDateTimePicker2.Value);
				}
				else
					whereCmd = whereCmd + string.Format(" AND (DocDate >= {0} AND DocDate <= {1}) ", pSpecialDateTimePicker1.Value, pSpecialDateTimePicker2.Value);
			}

			if (tbFilter.Text != "")
				whereCmd = whereCmd + " AND " + FilterFunctions.FormatFastString(tbFilter.Text, false);

			if (cbxNega.Checked)
				whereCmd = whereCmd + " and Wi.Amount < 0 ";

						   // The warehouse-name columns other than WH_name and Target_WH_name come
						   // back as empty placeholders, and the loop below fills them per row.
						   // {1} receives the AND-prefixed fragment built above, after Wi.Active =
						   // 1.
						   string fastCmd = string.Format("DECLARE @MDB VARCHAR(20) = '{0}' DECLARE @DInO INT DECLARE @DOutO INT DECLARE @DInC INT DECLARE @DOutC INT EXEC [spGetPairedDocument] @MDB ,0 ,0 ,@DInO OUTPUT ,@DOutO OUTPUT ,@DInC OUTPUT ,@DOutC OUTPUT SELECT  wi.id AS ID , wi.ItemType AS DocumentType , DS.name AS [Doc_type], wi.Number AS [Document_num] ,wi.IDWHZ AS [WH_ID], WHZ.Name AS [Target_WH_name], WH1.Name AS [WH_name] , '' AS [Source_WH_name], '' AS [Transfer_WH_name], '' AS [Bin_goods_name], '' AS [Bin_material_name], wi.DocDate AS [Doc_date], wi.IDZboze AS [Item_ID], Shortname AS [Item_shortname], wi.Text AS [Item_name] ,wi.Amount AS [Amount],  wi.PriceWithOutVAT AS [Price],  case when wi.ItemType != 2 THEN 'VyraveniNaPrevodku' ELSE '' END AS RealDocNum, case when wi.ItemType = 2 and wi.PostedDate is not null THEN 'ZaposlenoNaPrevodku' ELSE (Select top 1 tz.DocNum from time_zaznam tz join Fin_MenLuDok flm on flm.ID = tz.itmDocID and flm.DocType = 11062251 where tz.RelTagType = 279 and tz.RelTagID = wi.ID) END as EmpDocNum  FROM WareInternal Wi left outer join warehouses WH1 on Wi.Warehouse = Wh1.ID left outer join Warehouses WHZ on wi.IDWHZ = WHZ.ID LEFT OUTER JOIN dbo.[DocTypes] DS ON wi.ItemType = ds.type WHERE  Wi.Active = 1 {1} ORDER BY DocDate DESC", GV.gv.IMA_MainDBName, whereCmd, GV.gv.UserData.LanguageID);

			Definitions.TDataSetStruct ds = DBUtils.GetDataSet(fastCmd);

			// A Result of 0 counts as success. Otherwise only the log message is written and the
			// grid keeps its earlier contents, though focus still moves to it.
			if (ds.BasePackage.Result == 0)
			{
				foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
				{
					// The row's own warehouse name goes into a column chosen by type. Type 1
					// overwrites the target name that the join supplied, type 4 fills the source
					// column, and types 2 and 7 fill the transfer column.
					switch (dr["DocumentType"].ToString())
					{
						case "1":
							dr["Target_WH_name"] = dr["WH_name"].ToString();
							break;
						case "4":
							dr["Source_WH_name"] = dr["WH_name"].ToString();
							break;
						case "2":
							dr["Transfer_WH_name"] = dr["WH_name"].ToString();
							break;
						case "7":
							dr["Transfer_WH_name"] = dr["WH_name"].ToString();
							break;
					}

					if (dr["DocumentType"].ToString() == "9")
					{
						if (FinFunc.GetObjValInt(dr["DocumentType"], 0) == 9)
							dr["Bin_goods_name"] = dr["WH_name"].ToString();
						else
							dr["Bin_material_name"] = dr["WH_name"].ToString();
					}
					// Amount is rewritten through GetObjValDecimal with a fallback of 0 before its
					// sign may be flipped below.
					dr["Amount"] = FinFunc.GetObjValDecimal(dr["Amount"], 0);

					// The query makes RealDocNum non-empty exactly when ItemType is not 2. Those
					// rows get one translated label, type 2 rows get the other, and the EmpDocNum
					// value from the query is replaced either way. With cbxNega checked,
					// non-type-2 amounts have their sign inverted.
					if (Convert.ToString(dr["RealDocNum"]) != "")
					{
						dr["EmpDocNum"] = pLanguageClass.lngMain.TranslateOneValue("ZaposlenoNaDokladu");
						if (cbxNega.Checked)
							dr["Amount"] = -FinFunc.GetObjValDecimal(dr["Amount"], 0);
					}
					else
						dr["EmpDocNum"] = pLanguageClass.lngMain.TranslateOneValue("NEZAPOSLENO");

					// The arguments are translation keys. Types without a case keep the name
					// joined from DocTypes.
					switch (dr["DocumentType"].ToString())
					{
						case "1":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Prevodka");
							break;
						case "2":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("InterniPrevodka");
							break;
						case "3":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Prijemka");
							break;
						case "4":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Vydejka");
							break;
						case "5":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("VyradDokumentVyhozKoshMP");
							break;
						case "7":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("VyradDokumentVyhozKoshZbozi");
							break;
						case "9":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Koš-Zboží(Natvrdo)");
							break;
						case "8":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Koš-Materiál(Natvrdo)");
							break;
						case "11":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Výroba-začátek");
							break;
						case "12":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Výroba-konec");
							break;
						case "13":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Inventura_uvodni_stav");
							break;
						case "15":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Výrobní postup");
							break;
						case "16":
							dr["Doc_type"] = pLanguageClass.lngMain.TranslateOneValue("Výroba-nadpis");
							break;
					}
				}

				// Saved column properties for this form are loaded before Setup binds the data set
				// keyed on ID.
				GridFunctions.GetGridProperties(Grd, this.Name);
				Grd.Setup(ds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);

				if (CurrentColPosition != -1)
					Grd.Locate("ID", CurrentColPosition);
			}
			else
				FileUtils.WriteInLogIMA("بǥ" + ds.BasePackage.LogMessage);
			Grd.Focus();
		}
		#endregion

		#region Events

		private void frmStd_Load(object sender, EventArgs e)
		{
			// Both pickers are set as year*10000 + month*100 + day, encoding the first and last
			// day of the server's current year.
			pSpecialDateTimePicker1.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
			pSpecialDateTimePicker2.Value = GV.gv.ServerDate.date.Year * 10000 + 1200 + 31;

			pSpecialDateTimePicker1.Focus();

			Functions.FillCombo(cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true, false);
			fillComboWH();

			// When the user may see exactly one warehouse, it is preselected.
			if (cbxWarehouse.Items.Count == 1)
				cbxWarehouse.SelectedIndex = 0;
		}

		private void fillComboWH()
		{
			// Support users and users with CanSeeAllStock get an empty condition and see all
			// warehouses. Others are limited to rows where so.IDUsers equals their user ID.
			if (GV.gv.UserData.isSupport || GV.gv.UserData.CanSeeAllStock)
			{
				Functions.FillCombo(cbxWarehouse, "Warehouses.Name", "Warehouses.ID", string.Format("", new object[] { }), true);
			}
			else
			{
				string CondMin = string.Format("so.IDUsers = {0}", GV.gv.UserData.ID);
				Functions.FillCombo(cbxWarehouse, "Warehouses.Name", "Warehouses.ID", CondMin);
			}

			// Setting SelectedIndex to 0 on an empty combo throws, and the catch leaves it
			// unselected.
			try
			{
				cbxWarehouse.SelectedIndex = 0;
			}
			catch
			{ }
		}

		private void miRefresh_Click(object sender, System.EventArgs e)
		{
			// Passing the current row ID keeps the user's place across the reload.
			FillGrid(Grd.CurrentID);
		}

		#endregion

		private void Grd_KeyDown(object sender, KeyEventArgs e)
		{
			// This handler is attached to the form's KeyDown, not the grid's, and F2 reuses the
			// Refresh button's handler.
			if (e.KeyCode == Keys.F2)
				miRefresh_Click(null, null);
		}

		/// <summary>
		/// Opens the column property editor under this form's name, the same key FillGrid uses when
		/// it restores the properties.
		/// </summary>
		private void Grd_pOnPropChangeClick(object sender, EventArgs e)
		{
			GridFunctions.EditGridProperties(Grd, this.Name);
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
		/// Creates and lays out the controls and connects the events. Refresh click and form
		/// KeyDown both lead to FillGrid, Load runs frmStd_Load, and the grid's property menu runs
		/// Grd_pOnPropChangeClick.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemMovementList));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tsContextMenu = new pComponents.pToolStrip();
			this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
			this.ToolBarPanel = new pComponents.pPanel();
			this.Grd = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1 = new pComponents.pPanel();
			this.gpFilter = new pComponents.pCollapsePanel();
			this.cbxNega = new pComponents.pCheckBox();
			this.pSpecialDateTimePicker2 = new pComponents.pSpecialDateTimePicker();
			this.pSpecialDateTimePicker1 = new pComponents.pSpecialDateTimePicker();
			this.pLabel21 = new pComponents.pLabel();
			this.Partner = new pComponents.pLabel();
			this.cbxPartner = new pComponents.pComboBox();
			this.pLabel4 = new pComponents.pLabel();
			this.tbFilter = new pComponents.pTextBox();
			this.pLabel1 = new pComponents.pLabel();
			this.cbxWarehouse = new pComponents.pComboBox();
			this.tsContextMenu.SuspendLayout();
			this.ToolBarPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grd)).BeginInit();
			this.gpFilter.SuspendLayout();
			this.SuspendLayout();

			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Image0");
			this.imlGridMenu.Images.SetKeyName(1, "Image1");
			this.imlGridMenu.Images.SetKeyName(2, "Image2");
			this.imlGridMenu.Images.SetKeyName(3, "Image3");
			this.imlGridMenu.Images.SetKeyName(4, "Image4");

			this.tsContextMenu.GradientBegin = System.Drawing.Color.Gainsboro;
			this.tsContextMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.tsContextMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.tsContextMenu.GripMargin = new System.Windows.Forms.Padding(0);
			this.tsContextMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsbtnRefresh});
			this.tsContextMenu.Location = new System.Drawing.Point(0, 0);
			this.tsContextMenu.Name = "tsContextMenu";
			this.tsContextMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.tsContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.tsContextMenu.Size = new System.Drawing.Size(984, 31);
			this.tsContextMenu.TabIndex = 24;
			this.tsContextMenu.Text = "toolStrip1";

			this.tsbtnRefresh.Image = global::ima.Properties.Resources.Refresh;
			this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbtnRefresh.Name = "tsbtnRefresh";
			this.tsbtnRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.tsbtnRefresh.Size = new System.Drawing.Size(109, 20);
			this.tsbtnRefresh.Text = "Refresh (F2)";
			this.tsbtnRefresh.Click += new System.EventHandler(this.miRefresh_Click);

			this.ToolBarPanel.Controls.Add(this.Grd);
			this.ToolBarPanel.Controls.Add(this.pPanel1);
			this.ToolBarPanel.Controls.Add(this.gpFilter);
			this.ToolBarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ToolBarPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.ToolBarPanel.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.ToolBarPanel.Location = new System.Drawing.Point(0, 31);
			this.ToolBarPanel.Name = "ToolBarPanel";
			this.ToolBarPanel.Padding = new System.Windows.Forms.Padding(5);
			this.ToolBarPanel.Size = new System.Drawing.Size(984, 612);
			this.ToolBarPanel.TabIndex = 26;

			this.Grd.AllowUserToAddRows = false;
			this.Grd.AllowUserToDeleteRows = false;
			this.Grd.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.Grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Grd.DefaultCellStyle = dataGridViewCellStyle2;
			this.Grd.DisplayBlobRectangle = true;
			this.Grd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grd.GridSettings = this.grs;
			this.Grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grd.HiddenFields")));
			this.Grd.HideFieldsSetAsHidden = true;
			this.Grd.Language = null;
			this.Grd.Location = new System.Drawing.Point(5, 143);
			this.Grd.MenuImageList = null;
			this.Grd.MultiSelect = false;
			this.Grd.Name = "Grd";
			this.Grd.NoOrderFields = null;
			this.Grd.OrderingColumnDiffColor = true;
			this.Grd.ReadOnly = true;
			this.Grd.RowTemplate.Height = 17;
			this.Grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grd.ShowChecks = false;
			this.Grd.ShowColProp = true;
			this.Grd.ShowExport = true;
			this.Grd.ShowZeros = true;
			this.Grd.Size = new System.Drawing.Size(974, 464);
			this.Grd.StandardTab = true;
			this.Grd.TabIndex = 6;
			this.Grd.WrapTitle = false;
			this.Grd.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.Grd_pOnPropChangeClick);

			this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pPanel1.Location = new System.Drawing.Point(5, 138);
			this.pPanel1.Name = "pPanel1";
			this.pPanel1.Size = new System.Drawing.Size(974, 5);
			this.pPanel1.TabIndex = 5;

			this.gpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
			this.gpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
			this.gpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.gpFilter.Controls.Add(this.cbxNega);
			this.gpFilter.Controls.Add(this.pSpecialDateTimePicker2);
			this.gpFilter.Controls.Add(this.pSpecialDateTimePicker1);
			this.gpFilter.Controls.Add(this.pLabel21);
			this.gpFilter.Controls.Add(this.Partner);
			this.gpFilter.Controls.Add(this.cbxPartner);
			this.gpFilter.Controls.Add(this.pLabel4);
			this.gpFilter.Controls.Add(this.tbFilter);
			this.gpFilter.Controls.Add(this.pLabel1);
			this.gpFilter.Controls.Add(this.cbxWarehouse);
			this.gpFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpFilter.FullHeight = 133;
			this.gpFilter.FullWidth = 200;
			this.gpFilter.Int1 = 0;
			this.gpFilter.Int2 = 0;
			this.gpFilter.Int3 = 0;
			this.gpFilter.Int4 = 0;
			this.gpFilter.Location = new System.Drawing.Point(5, 5);
			this.gpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.gpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
			this.gpFilter.Name = "gpFilter";
			this.gpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
			this.gpFilter.Size = new System.Drawing.Size(974, 133);
			this.gpFilter.Str1 = null;
			this.gpFilter.Str2 = null;
			this.gpFilter.Str3 = null;
			this.gpFilter.Str4 = null;
			this.gpFilter.TabIndex = 2;
			this.gpFilter.Title = "Filter";
			this.gpFilter.TitleAntiAlias = false;
			this.gpFilter.TitleFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.gpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
			this.gpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));

			this.cbxNega.Location = new System.Drawing.Point(573, 97);
			this.cbxNega.Name = "cbxNega";
			this.cbxNega.Size = new System.Drawing.Size(364, 24);
			this.cbxNega.TabIndex = 136;
			this.cbxNega.Text = "Negative amounts only";
			this.cbxNega.UseVisualStyleBackColor = true;

			this.pSpecialDateTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pSpecialDateTimePicker2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.pSpecialDateTimePicker2.Location = new System.Drawing.Point(124, 51);
			this.pSpecialDateTimePicker2.Name = "pSpecialDateTimePicker2";
			this.pSpecialDateTimePicker2.Size = new System.Drawing.Size(111, 25);
			this.pSpecialDateTimePicker2.TabIndex = 1;
			this.pSpecialDateTimePicker2.UseShortTimeFormat = false;
			this.pSpecialDateTimePicker2.Value = -1;

			this.pSpecialDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
			this.pSpecialDateTimePicker1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.pSpecialDateTimePicker1.Location = new System.Drawing.Point(7, 51);
			this.pSpecialDateTimePicker1.Name = "pSpecialDateTimePicker1";
			this.pSpecialDateTimePicker1.Size = new System.Drawing.Size(111, 25);
			this.pSpecialDateTimePicker1.TabIndex = 0;
			this.pSpecialDateTimePicker1.UseShortTimeFormat = false;
			this.pSpecialDateTimePicker1.Value = -1;

			this.pLabel21.Int1 = 0;
			this.pLabel21.Location = new System.Drawing.Point(7, 31);
			this.pLabel21.Name = "pLabel21";
			this.pLabel21.pText1 = "";
			this.pLabel21.pText2 = "";
			this.pLabel21.pText3 = "";
			this.pLabel21.Size = new System.Drawing.Size(228, 17);
			this.pLabel21.TabIndex = 135;
			this.pLabel21.Text = "Date from - to";
			this.pLabel21.UseCompatibleTextRendering = true;

			this.Partner.Int1 = 0;
			this.Partner.Location = new System.Drawing.Point(7, 78);
			this.Partner.Name = "Partner";
			this.Partner.pText1 = "";
			this.Partner.pText2 = "";
			this.Partner.pText3 = "";
			this.Partner.Size = new System.Drawing.Size(160, 17);
			this.Partner.TabIndex = 132;
			this.Partner.Text = "Partner";
			this.Partner.UseCompatibleTextRendering = true;

			this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPartner.FormattingEnabled = true;
			this.cbxPartner.Location = new System.Drawing.Point(7, 97);
			this.cbxPartner.Name = "cbxPartner";
			this.cbxPartner.SearchValueResetInterval = 2000D;
			this.cbxPartner.Size = new System.Drawing.Size(265, 22);
			this.cbxPartner.TabIndex = 3;
			this.cbxPartner.TranslateIt = false;

			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(286, 79);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(223, 17);
			this.pLabel4.TabIndex = 130;
			this.pLabel4.Text = "Filter";
			this.pLabel4.UseCompatibleTextRendering = true;

			this.tbFilter.BackColor = System.Drawing.Color.White;
			this.tbFilter.DefaultValue = double.NaN;
			this.tbFilter.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tbFilter.Location = new System.Drawing.Point(286, 97);
			this.tbFilter.Name = "tbFilter";
			this.tbFilter.pColor = System.Drawing.Color.White;
			this.tbFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbFilter.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tbFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tbFilter.pText1 = "";
			this.tbFilter.pText2 = "";
			this.tbFilter.pText3 = "";
			this.tbFilter.pType = TEditType.etText;
			this.tbFilter.Size = new System.Drawing.Size(281, 22);
			this.tbFilter.TabIndex = 4;
			this.tbFilter.Value = "";

			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(286, 32);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(90, 17);
			this.pLabel1.TabIndex = 128;
			this.pLabel1.Text = "Warehouse";
			this.pLabel1.UseCompatibleTextRendering = true;

			this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWarehouse.FormattingEnabled = true;
			this.cbxWarehouse.Location = new System.Drawing.Point(286, 51);
			this.cbxWarehouse.Name = "cbxWarehouse";
			this.cbxWarehouse.SearchValueResetInterval = 2000D;
			this.cbxWarehouse.Size = new System.Drawing.Size(265, 22);
			this.cbxWarehouse.TabIndex = 2;
			this.cbxWarehouse.TranslateIt = true;

			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 643);
			this.Controls.Add(this.ToolBarPanel);
			this.Controls.Add(this.tsContextMenu);
			this.Name = "frmItemMovementList";
			this.Text = "Item movements";
			this.Load += new System.EventHandler(this.frmStd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grd_KeyDown);
			this.tsContextMenu.ResumeLayout(false);
			this.tsContextMenu.PerformLayout();
			this.ToolBarPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grd)).EndInit();
			this.gpFilter.ResumeLayout(false);
			this.gpFilter.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
