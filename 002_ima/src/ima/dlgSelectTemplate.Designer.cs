namespace ima
{
  using ima.UserControls;

  public class dlgSelectTemplate : Repository.dlgBase
  {
    private System.Data.DataSet searchDataSet;
    private pComponents.pDBGridViewSpecial_Ima2 grdTemplates;
    private pComponents.pDBGridViewSpecial_Ima2 grdTemplateItems;
    private pComponents.pLabel lblTemplates;
    private pComponents.pLabel lblTemplateItems;
    private pComponents.pTableLayoutPanel tlpMain;
    private pComponents.pPanel pnlTemplates;
    private pComponents.pPanel pnlTemplateItems;
    private ucTreeStructureGroup ucGroups;
    private pComponents.pPanel pnlTemplatesHeader;
    private pComponents.pCollapsePanel cpSearch;
    private pComponents.pCheckBox chkAllGroups;
    private pComponents.pButton btnSearch;
    private pComponents.pLabel lblSearch;
    private pComponents.pTextBox txtSearch;
    private pComponents.pPanel pnlTemplateItemsHeader;
    public int TemplateID = -1;
    public string TemplateName = "";
    private bool groupChangeEnabled = true;
    private SysEnums.seTreeStructureGroupType groupType = SysEnums.seTreeStructureGroupType.tsg_itemtemplate;
    private System.ComponentModel.IContainer components = null;
    
    public dlgSelectTemplate()
    {
      InitializeComponent();
      grdTemplates.Language = global::Utils.pLanguageClass.lngMain;
      grdTemplateItems.Language = global::Utils.pLanguageClass.lngMain;
    }

    public int Setup(SysEnums.seTreeStructureGroupType value)
    {
      groupType = value;
      ucGroups.Setup(value);
      ucGroups.DisplayUngroupedItems = true;
      ucGroups.GetGroups(-1);
      return 0;
    }

    private void LoadItemTemplates(int locateID, int groupID)
    {
      string groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3604387) + groupID.ToString();
      string query;
      global::Utils.Definitions.TDataSetStruct result;
      if (groupID == -2)
        groupFilter = "";
      if (groupID == -3)
        groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3604446);
      query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394069), GV.gv.UserData.LanguageID, groupFilter);
      result = DatabaseUtils.DBUtils.GetDataSet(query);
      if (result.BasePackage.Result == 0)
      {
        grdTemplates.Setup(result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605231), GV.gv.UserData.HeadersMultiline);
        grdTemplates.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605248)].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        if (locateID != -1)
          grdTemplates.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605231), (object) locateID);
        if (grdTemplates.RowCount == 0)
          LoadTemplateItems();
      }
      else
      {
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394583) + result.BasePackage.LogMessage);
      }
    }

    private void LoadOtherTemplates(int locateID, int groupID)
    {
      string groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606835) + groupID.ToString();
      string query;
      global::Utils.Definitions.TDataSetStruct result;
      if (groupID == -2)
        groupFilter = "";
      if (groupID == -3)
        groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606896);
      query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394654), groupFilter);
      result = DatabaseUtils.DBUtils.GetDataSet(query);
      if (result.BasePackage.Result == 0)
      {
        grdTemplates.Setup(result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605231), GV.gv.UserData.HeadersMultiline);
        grdTemplates.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605248)].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        if (locateID != -1)
          grdTemplates.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605231), (object) locateID);
        if (grdTemplates.RowCount == 0)
          LoadTemplateItems();
      }
      else
      {
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394978) + result.BasePackage.LogMessage);
      }
    }

    private void dlgSelectTemplate_Load(object sender, System.EventArgs e)
    {
    }

    private void dlgSelectTemplate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
    }

    private void grdTemplates_pOnPropChangeClick(object sender, System.EventArgs e)
    {
    }

    private void grdTemplates_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      LoadTemplateItems();
      TemplateID = grdTemplates.CurrentID;
      TemplateName = grdTemplates.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605248)].Value.ToString();
    }

    private void LoadTemplateItems()
    {
      string query = "";
      global::Utils.Definitions.TDataSetStruct result;
      if (groupType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
        query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4395059), GV.gv.UserData.LanguageID, grdTemplates.CurrentID);
      else
        query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4395945), GV.gv.UserData.LanguageID, grdTemplates.CurrentID);
      result = DatabaseUtils.DBUtils.GetDataSet(query);
      if (result.BasePackage.Result == 0)
      {
        foreach (System.Data.DataRow dataRow in result.dataSet.Tables[0].Rows)
        {
          switch (System.Convert.ToInt32(dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353593)]))
          {
            case 0:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376049));
              break;
            case 1:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376072));
              break;
            case 2:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376095));
              break;
            case 3:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376118));
              break;
            case 4:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376135));
              break;
            case 5:
              dataRow[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4376154));
              break;
          }
        }
        grdTemplateItems.Setup(result.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353651), GV.gv.UserData.HeadersMultiline);
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286774)].Width = 150;
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4382801)].Width = 90;
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353664)].Width = 80;
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4372465)].Width = 90;
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4382820)].Width = 90;
        grdTemplateItems.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4353620)].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      }
      else
      {
        FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397067) + result.BasePackage.LogMessage);
      }
    }

    private void btnOK_Click(object sender, System.EventArgs e)
    {
      if (TemplateID == -1)
      {
        System.Windows.Forms.DialogResult dialogResult = global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397126), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, "");
      }
      else
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void grdTemplateItems_pOnPropChangeClick(object sender, System.EventArgs e)
    {
    }

    private void ucGroups_pSelectedGroupChanged(int groupID)
    {
      if (groupChangeEnabled)
      {
        if (groupType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
          LoadItemTemplates(-1, groupID);
        else
          LoadOtherTemplates(-1, groupID);
      }
    }

    private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyData != System.Windows.Forms.Keys.Return)
        return;
      SearchTemplates();
    }

    private void btnSearch_Click(object sender, System.EventArgs e)
    {
      SearchTemplates();
    }

    private void SearchTemplates()
    {
      GetDataSet();
      string filter = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605807), txtSearch.Text.Replace("'", "''"));
      System.Data.DataView view = new System.Data.DataView(searchDataSet.Tables[0], filter, "", System.Data.DataViewRowState.CurrentRows);
      System.Data.DataSet filteredDataSet = new System.Data.DataSet();
      filteredDataSet.Tables.Add(view.ToTable());
      GridFunctions.GetGridProperties(grdTemplates, this.Name);
      grdTemplates.Setup(filteredDataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3605231), GV.gv.UserData.HeadersMultiline);
    }

    public void GetDataSet()
    {
      string groupFilter = "";
      int groupID;
      string query;
      global::Utils.Definitions.TDataSetStruct result;
      if (!chkAllGroups.Checked)
      {
        groupID = ucGroups.currentID();
        if (groupType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
          groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3604387) + groupID.ToString();
        else
          groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606835) + groupID.ToString();
        if (groupID == -2)
          groupFilter = "";
        if (groupID == -3)
        {
          if (groupType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
            groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3604446);
          else
            groupFilter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606896);
        }
      }
      else
      {
        groupChangeEnabled = false;
        ucGroups.DisplayUngroupedItems = true;
        ucGroups.GetGroups(-1);
        groupChangeEnabled = true;
      }
      if (groupType == SysEnums.seTreeStructureGroupType.tsg_itemtemplate)
        query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394069), GV.gv.UserData.LanguageID, groupFilter);
      else
        query = string.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4394654), groupFilter);
      result = DatabaseUtils.DBUtils.GetDataSet(query);
      searchDataSet = result.dataSet;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (dlgSelectTemplate));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      lblTemplates = new pComponents.pLabel();
      grdTemplates = new pComponents.pDBGridViewSpecial_Ima2();
      lblTemplateItems = new pComponents.pLabel();
      grdTemplateItems = new pComponents.pDBGridViewSpecial_Ima2();
      tlpMain = new pComponents.pTableLayoutPanel();
      ucGroups = new ucTreeStructureGroup();
      pnlTemplateItems = new pComponents.pPanel();
      pnlTemplateItemsHeader = new pComponents.pPanel();
      pnlTemplates = new pComponents.pPanel();
      pnlTemplatesHeader = new pComponents.pPanel();
      cpSearch = new pComponents.pCollapsePanel();
      chkAllGroups = new pComponents.pCheckBox();
      btnSearch = new pComponents.pButton();
      lblSearch = new pComponents.pLabel();
      txtSearch = new pComponents.pTextBox();
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) grdTemplates).BeginInit();
      ((System.ComponentModel.ISupportInitialize) grdTemplateItems).BeginInit();
      tlpMain.SuspendLayout();
      pnlTemplateItems.SuspendLayout();
      pnlTemplateItemsHeader.SuspendLayout();
      pnlTemplates.SuspendLayout();
      pnlTemplatesHeader.SuspendLayout();
      cpSearch.SuspendLayout();
      SuspendLayout();
      pPanel1.Location = new System.Drawing.Point(0, 569);
      pPanel1.Size = new System.Drawing.Size(912, 36);
      btnOK.Click += new System.EventHandler(btnOK_Click);
      pPanel3.Location = new System.Drawing.Point(712, 1);
      grsWhite.BackColor = System.Drawing.Color.White;
      grsWhite.GridColor = System.Drawing.Color.White;
      grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
      imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer) componentResourceManager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
      imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
      imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
      imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
      imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
      imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
      lblTemplates.AutoSize = true;
      lblTemplates.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f, System.Drawing.FontStyle.Bold);
      lblTemplates.Int1 = 0;
      lblTemplates.Location = new System.Drawing.Point(3, 2);
      lblTemplates.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13168);
      lblTemplates.pText1 = "";
      lblTemplates.pText2 = "";
      lblTemplates.pText3 = "";
      lblTemplates.Size = new System.Drawing.Size(69, 19);
      lblTemplates.TabIndex = 9;
      lblTemplates.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1418516);
      lblTemplates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblTemplates.UseCompatibleTextRendering = true;
      grdTemplates.AllowUserToAddRows = false;
      grdTemplates.AllowUserToDeleteRows = false;
      grdTemplates.AllowUserToResizeColumns = false;
      grdTemplates.AllowUserToResizeRows = false;
      grdTemplates.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      grdTemplates.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      grdTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8.0f);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      grdTemplates.DefaultCellStyle = dataGridViewCellStyle2;
      grdTemplates.DisplayBlobRectangle = true;
      grdTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
      grdTemplates.GridSettings = grs;
      grdTemplates.HiddenFields = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397205));
      grdTemplates.HideFieldsSetAsHidden = true;
      grdTemplates.Language = null;
      grdTemplates.Location = new System.Drawing.Point(0, 26);
      grdTemplates.MenuImageList = (System.Windows.Forms.ImageList) null;
      grdTemplates.MultiSelect = false;
      grdTemplates.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397254);
      grdTemplates.NoOrderFields = null;
      grdTemplates.OrderingColumnDiffColor = true;
      grdTemplates.ReadOnly = true;
      grdTemplates.RowHeadersVisible = false;
      grdTemplates.RowTemplate.Height = 17;
      grdTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      grdTemplates.ShowChecks = false;
      grdTemplates.ShowColProp = true;
      grdTemplates.ShowExport = true;
      grdTemplates.ShowZeros = true;
      grdTemplates.Size = new System.Drawing.Size(244, 458);
      grdTemplates.TabIndex = 7;
      grdTemplates.WrapTitle = false;
      grdTemplates.pOnPropChangeClick += new pComponents.TMenuClickEvent(grdTemplates_pOnPropChangeClick);
      grdTemplates.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(grdTemplates_RowEnter);
      lblTemplateItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      lblTemplateItems.AutoSize = true;
      lblTemplateItems.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f, System.Drawing.FontStyle.Bold);
      lblTemplateItems.Int1 = 0;
      lblTemplateItems.Location = new System.Drawing.Point(3, 2);
      lblTemplateItems.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
      lblTemplateItems.pText1 = "";
      lblTemplateItems.pText2 = "";
      lblTemplateItems.pText3 = "";
      lblTemplateItems.Size = new System.Drawing.Size(102, 19);
      lblTemplateItems.TabIndex = 9;
      lblTemplateItems.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397277);
      lblTemplateItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lblTemplateItems.UseCompatibleTextRendering = true;
      grdTemplateItems.AllowUserToAddRows = false;
      grdTemplateItems.AllowUserToDeleteRows = false;
      grdTemplateItems.AllowUserToResizeColumns = false;
      grdTemplateItems.AllowUserToResizeRows = false;
      grdTemplateItems.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      grdTemplateItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      grdTemplateItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8.0f);
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      grdTemplateItems.DefaultCellStyle = dataGridViewCellStyle4;
      grdTemplateItems.DisplayBlobRectangle = true;
      grdTemplateItems.Dock = System.Windows.Forms.DockStyle.Fill;
      grdTemplateItems.GridSettings = grsWhite;
      grdTemplateItems.HiddenFields = (System.Collections.Specialized.StringCollection)componentResourceManager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397310));
      grdTemplateItems.HideFieldsSetAsHidden = true;
      grdTemplateItems.Language = null;
      grdTemplateItems.Location = new System.Drawing.Point(0, 26);
      grdTemplateItems.MenuImageList = (System.Windows.Forms.ImageList) null;
      grdTemplateItems.MultiSelect = false;
      grdTemplateItems.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397371);
      grdTemplateItems.NoOrderFields = null;
      grdTemplateItems.OrderingColumnDiffColor = true;
      grdTemplateItems.ReadOnly = true;
      grdTemplateItems.RowHeadersVisible = false;
      grdTemplateItems.RowTemplate.Height = 17;
      grdTemplateItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      grdTemplateItems.ShowChecks = false;
      grdTemplateItems.ShowColProp = true;
      grdTemplateItems.ShowExport = true;
      grdTemplateItems.ShowZeros = true;
      grdTemplateItems.Size = new System.Drawing.Size(406, 458);
      grdTemplateItems.TabIndex = 8;
      grdTemplateItems.WrapTitle = false;
      grdTemplateItems.pOnPropChangeClick += new pComponents.TMenuClickEvent(grdTemplateItems_pOnPropChangeClick);
      tlpMain.ColumnCount = 3;
      tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250f));
      tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250f));
      tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
      tlpMain.Controls.Add((System.Windows.Forms.Control) ucGroups, 0, 0);
      tlpMain.Controls.Add((System.Windows.Forms.Control) pnlTemplateItems, 2, 0);
      tlpMain.Controls.Add((System.Windows.Forms.Control) pnlTemplates, 1, 0);
      tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
      tlpMain.Location = new System.Drawing.Point(0, 79);
      tlpMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
      tlpMain.RowCount = 1;
      tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
      tlpMain.Size = new System.Drawing.Size(912, 490);
      tlpMain.TabIndex = 10;
      ucGroups.Dock = System.Windows.Forms.DockStyle.Fill;
      ucGroups.Location = new System.Drawing.Point(3, 3);
      ucGroups.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2990244);
      ucGroups.ShowToolbar = false;
      ucGroups.Size = new System.Drawing.Size(244, 484);
      ucGroups.TabIndex = 2;
      ucGroups.pSelectedGroupChanged += new ucTreeStructureGroup.SelectedGroupChangedEventHandler(ucGroups_pSelectedGroupChanged);
      pnlTemplateItems.Controls.Add((System.Windows.Forms.Control) grdTemplateItems);
      pnlTemplateItems.Controls.Add((System.Windows.Forms.Control) pnlTemplateItemsHeader);
      pnlTemplateItems.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlTemplateItems.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTemplateItems.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTemplateItems.Location = new System.Drawing.Point(503, 3);
      pnlTemplateItems.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
      pnlTemplateItems.Size = new System.Drawing.Size(406, 484);
      pnlTemplateItems.TabIndex = 1;
      pnlTemplateItemsHeader.Controls.Add((System.Windows.Forms.Control) lblTemplateItems);
      pnlTemplateItemsHeader.Dock = System.Windows.Forms.DockStyle.Top;
      pnlTemplateItemsHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTemplateItemsHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTemplateItemsHeader.Location = new System.Drawing.Point(0, 0);
      pnlTemplateItemsHeader.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13785);
      pnlTemplateItemsHeader.Size = new System.Drawing.Size(406, 26);
      pnlTemplateItemsHeader.TabIndex = 11;
      pnlTemplates.Controls.Add((System.Windows.Forms.Control) grdTemplates);
      pnlTemplates.Controls.Add((System.Windows.Forms.Control) pnlTemplatesHeader);
      pnlTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
      pnlTemplates.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTemplates.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTemplates.Location = new System.Drawing.Point(253, 3);
      pnlTemplates.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
      pnlTemplates.Size = new System.Drawing.Size(244, 484);
      pnlTemplates.TabIndex = 0;
      pnlTemplatesHeader.Controls.Add((System.Windows.Forms.Control) lblTemplates);
      pnlTemplatesHeader.Dock = System.Windows.Forms.DockStyle.Top;
      pnlTemplatesHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      pnlTemplatesHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      pnlTemplatesHeader.Location = new System.Drawing.Point(0, 0);
      pnlTemplatesHeader.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
      pnlTemplatesHeader.Size = new System.Drawing.Size(244, 26);
      pnlTemplatesHeader.TabIndex = 10;
      cpSearch.CanCollapse = false;
      cpSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      cpSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      cpSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      cpSearch.Controls.Add((System.Windows.Forms.Control) chkAllGroups);
      cpSearch.Controls.Add((System.Windows.Forms.Control) btnSearch);
      cpSearch.Controls.Add((System.Windows.Forms.Control) lblSearch);
      cpSearch.Controls.Add((System.Windows.Forms.Control) txtSearch);
      cpSearch.Dock = System.Windows.Forms.DockStyle.Top;
      cpSearch.FullHeight = 100;
      cpSearch.FullWidth = 200;
      cpSearch.Int1 = 0;
      cpSearch.Int2 = 0;
      cpSearch.Int3 = 0;
      cpSearch.Int4 = 0;
      cpSearch.Location = new System.Drawing.Point(0, 0);
      cpSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      cpSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      cpSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53316);
      cpSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      cpSearch.Size = new System.Drawing.Size(912, 79);
      cpSearch.Str1 = (string) null;
      cpSearch.Str2 = (string) null;
      cpSearch.Str3 = (string) null;
      cpSearch.Str4 = (string) null;
      cpSearch.TabIndex = 11;
      cpSearch.Title = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53347);
      cpSearch.TitleFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51388), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      cpSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      cpSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      cpSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      chkAllGroups.AutoSize = true;
      chkAllGroups.Checked = true;
      chkAllGroups.CheckState = System.Windows.Forms.CheckState.Checked;
      chkAllGroups.Location = new System.Drawing.Point(494, 51);
      chkAllGroups.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606701);
      chkAllGroups.Size = new System.Drawing.Size(118, 18);
      chkAllGroups.TabIndex = 107;
      chkAllGroups.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3606738);
      chkAllGroups.UseVisualStyleBackColor = true;
      btnSearch.Image = (System.Drawing.Image) Properties.Resources.document_view;
      btnSearch.Location = new System.Drawing.Point(370, 47);
      btnSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2622571);
      btnSearch.Size = new System.Drawing.Size(118, 23);
      btnSearch.TabIndex = 106;
      btnSearch.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(973965);
      btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      btnSearch.UseVisualStyleBackColor = true;
      btnSearch.Click += new System.EventHandler(btnSearch_Click);
      lblSearch.Int1 = 0;
      lblSearch.Location = new System.Drawing.Point(6, 28);
      lblSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
      lblSearch.pText1 = "";
      lblSearch.pText2 = "";
      lblSearch.pText3 = "";
      lblSearch.Size = new System.Drawing.Size(223, 17);
      lblSearch.TabIndex = 105;
      lblSearch.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53360);
      lblSearch.UseCompatibleTextRendering = true;
      txtSearch.BackColor = System.Drawing.Color.White;
      txtSearch.DefaultValue = System.Double.NaN;
      txtSearch.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      txtSearch.Location = new System.Drawing.Point(6, 47);
      txtSearch.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53398);
      txtSearch.pColor = System.Drawing.Color.White;
      txtSearch.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      txtSearch.pNegativeColor = System.Drawing.Color.MistyRose;
      txtSearch.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      txtSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
      txtSearch.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9.0f);
      txtSearch.pText1 = "";
      txtSearch.pText2 = "";
      txtSearch.pText3 = "";
      txtSearch.pType = TEditType.etText;
      txtSearch.Size = new System.Drawing.Size(358, 22);
      txtSearch.TabIndex = 104;
      txtSearch.Value = "";
      txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSearch_KeyDown);
      AcceptButton = (System.Windows.Forms.IButtonControl) null;
      AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(912, 605);
      ControlBox = true;
      Controls.Add((System.Windows.Forms.Control) tlpMain);
      Controls.Add((System.Windows.Forms.Control) cpSearch);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      MaximizeBox = true;
      Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397406);
      SaveSettings = true;
      Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4397441);
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(dlgSelectTemplate_FormClosing);
      Load += new System.EventHandler(dlgSelectTemplate_Load);
      Controls.SetChildIndex((System.Windows.Forms.Control) cpSearch, 0);
      Controls.SetChildIndex((System.Windows.Forms.Control) pPanel1, 0);
      Controls.SetChildIndex((System.Windows.Forms.Control) tlpMain, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) grdTemplates).EndInit();
      ((System.ComponentModel.ISupportInitialize) grdTemplateItems).EndInit();
      tlpMain.ResumeLayout(false);
      pnlTemplateItems.ResumeLayout(false);
      pnlTemplateItemsHeader.ResumeLayout(false);
      pnlTemplateItemsHeader.PerformLayout();
      pnlTemplates.ResumeLayout(false);
      pnlTemplatesHeader.ResumeLayout(false);
      pnlTemplatesHeader.PerformLayout();
      cpSearch.ResumeLayout(false);
      cpSearch.PerformLayout();
      ResumeLayout(false);
    }
  }
}
