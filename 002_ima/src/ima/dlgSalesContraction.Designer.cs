using System;
using System.Collections.Specialized;
using Utils;
using Utils.Definitions;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using pComponents;
using System.Drawing;
using System.Data.Common;
using System.Drawing.Printing;
using ima.Properties;

namespace ima
{
  public class dlgSalesContraction : Repository.dlgBase
  {
    #region Designer

    private pComponents.pTableLayoutPanel tableLayoutMain;
    private pComponents.pPanel pnlLeft;
    private pComponents.pPanel pnlSalesGrid;
    private pComponents.pDBGridViewSpecial_Ima2 dgvSales;
    private pComponents.pPanel pnlSalesTitle;
    private pComponents.pPanel pnlRight;
    private pComponents.pLabel lblSales;
    private pComponents.pPanel pnlButtons;
    private pComponents.pToolButton btnRemoveContraction;
    private pComponents.pToolButton btnAddContraction;
    private pComponents.pTableLayoutPanel tableLayoutRight;
    private pComponents.pPanel pnlComponents;
    private pComponents.pDBGridViewSpecial_Ima2 dgvComponents;
    private pComponents.pPanel pnlComponentsTitle;
    private pComponents.pLabel lblComponents;
    private pComponents.pPanel pnlContractions;
    private pComponents.pDBGridViewSpecial_Ima2 dgvContractions;
    private pComponents.pPanel pnlContractionsTitle;
    private pComponents.pToolButton btnEditContraction;
    private pComponents.pLabel lblContractions;
    #endregion

    #region Fields

    int iSalesHeaderID = -1;
    System.ComponentModel.IContainer components = null;

    /*
     * Constructor
     * -----------
     */
    #endregion

    #region Constructor
    public dlgSalesContraction()
    {
      InitializeComponent();

      dgvSales.Language = pLanguageClass.lngMain;
      dgvComponents.Language = pLanguageClass.lngMain;
      dgvContractions.Language = pLanguageClass.lngMain;
    }
    #endregion

    #region Methods

    /*
     * Setup
     * -----
     */
    public bool Setup(int salesHeaderID)
    {
      iSalesHeaderID = salesHeaderID;

      setupSalesContractions();
      setupContractions();

      return true;

    }

    /*
     * SetupSalesContractions
     * ----------------------
     */
    void setupSalesContractions()
    {
      string selectSalesText = string.Format("EXEC [dbo].[sp_mig_SalesHeadersContractionsWeb_GetByPackageIDAndLanguage] {0}, {1}", iSalesHeaderID, GV.gv.UserData.LanguageID);

      TDataSetStruct data = DBUtils.GetDataSet(selectSalesText);
      if (data.BasePackage.Result == 0)
      {
        dgvSales.Setup(data.dataSet, "SalesHeaderID", GV.gv.UserData.HeadersMultiline);

        dgvSales.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgvSales.Columns["UnitOfMeasureID"].Width = 50;

        btnAddContraction.Enabled = dgvSales.Rows.Count > 0;
      }
      else
      {
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION - SetupSalesContractions(): " + data.BasePackage.LogMessage);
      }

    }

    /*
     * SetupContractions
     * -----------------
     */
    void setupContractions()
    {
      string query = string.Format("EXEC[dbo].[sp_mig_SalesHeadersContractionsFather_GetByLanguage] " + iSalesHeaderID.ToString() + ", {0}", GV.gv.UserData.LanguageID);
      TDataSetStruct data = DBUtils.GetDataSet(query);
      if (data.BasePackage.Result == 0)
      {
        dgvContractions.Setup(data.dataSet, "ContractionsFather", GV.gv.UserData.HeadersMultiline);
        dgvContractions.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgvContractions.Columns["UnitOfMeasureID"].Width = 50;

        btnRemoveContraction.Enabled = dgvContractions.Rows.Count > 0;
        btnEditContraction.Enabled = btnRemoveContraction.Enabled;

      }
      else
      {
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION - SetupContractions(): " + data.BasePackage.LogMessage);
      }

    }

    /*
     * SetupContractionsComponents
     * ---------------------------
     */
    void setupContractionsComponents()
    {
      string query = string.Format("EXEC[dbo].[sp_mig_SalesHeadersContractionsChildren_GetByFather_And_Language] " +
                            dgvContractions.CurrentID + ", {0}, " + iSalesHeaderID.ToString(), GV.gv.UserData.LanguageID);

      TDataSetStruct data = DBUtils.GetDataSet(query);
      if (data.BasePackage.Result == 0)
      {
        dgvComponents.Setup(data.dataSet, "SalesHeaderID", GV.gv.UserData.HeadersMultiline);
        dgvComponents.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgvComponents.Columns["UnitOfMeasureID"].Width = 50;

      }
      else
      {
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION - SetupContractionsComponents(): " + data.BasePackage.LogMessage);
      }

    }
    #endregion

    #region Events

    private void dgvContractions_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      setupContractionsComponents();
    }
    private void btnEditContraction_Click(object sender, EventArgs e)
    {
      try
      {
        dlgSalesContractionEdit dlg = new dlgSalesContractionEdit();

        dlg.tbDesc.Text = dgvContractions.MyCurrentRow.Cells["Description"].Value.ToString();

        if (dgvContractions.MyCurrentRow.Cells["UnitOfMeasureID"].Value != DBNull.Value)
        {
          dlg.cbxUnitOfMeasure.SelectedValue = (int)dgvContractions.MyCurrentRow.Cells["UnitOfMeasureID"].Value;
        }

        if (dgvContractions.MyCurrentRow.Cells["Quantity"].Value != DBNull.Value) dlg.tbQuantity.Value = Convert.ToDouble(dgvContractions.MyCurrentRow.Cells["Quantity"].Value);
        if (dgvContractions.MyCurrentRow.Cells["SalesHeaderPrice"].Value != DBNull.Value) dlg.tbPrice.Value = Convert.ToDouble(dgvContractions.MyCurrentRow.Cells["SalesHeaderPrice"].Value);

        var result = dlg.ShowDialog();
        if (dlg.DialogResult == DialogResult.OK)
        {
          DbCommand cmd = null;
          cmd = DBUtils.CommandUpdate();

          cmd.CommandText = string.Format("UPDATE SalesHeadersContractions SET Description = @desc, Quantity = @quant, Price = @pr, UnitOfMeasureID = @um Where SalesHeaderID = {0} And ContractionID = {1}", iSalesHeaderID, dgvContractions.CurrentID);
          var p1 = cmd.Parameters.Add(DBUtils.GetDBParamString("@desc", dlg.Desc));

          if (dlg.Quant != Double.MinValue)
          {
            var p2 = cmd.Parameters.Add(DBUtils.GetDBParamDouble("@quant", dlg.Quant));
          }
          else
          {
            var p2 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@quant", DBNull.Value));
          }

          if (dlg.Price != Double.MinValue)
          {
            var p3 = cmd.Parameters.Add(DBUtils.GetDBParamDouble("@pr", dlg.Price));
          }
          else
          {
            var p3 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@pr", DBNull.Value));
          }

          if (dlg.UM_ID != -1)
          {
            var p4 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@um", dlg.UM_ID));
          }
          else
          {
            var p4 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@um", DBNull.Value));
          }

          DBUtils.BeginTransaction();
          cmd.Transaction = DBUtils.dbTransaction;
          int result2 = cmd.ExecuteNonQuery();

          TBaseStruct ok = DBUtils.Commit();

          setupContractions();

        }

      }
      catch (Exception ex)
      {
        TBaseStruct ok = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION.Designer.cs   -    btnEditContraction_Click()   -    EditContraction:    " + ex.Message);
      }
    }
    private void btnAddContraction_Click(object sender, EventArgs e)
    {
      try
      {
        int totalRows = 0;
        int unitOfMeasure = -1;
        double quant = 0;
        double totalQuant = 0;
        double totalPrice = 0;
        double avgPrice = 0;

        foreach (DataGridViewRow row in dgvSales.Rows)
        {
          if (row.Selected)
          {
            totalRows++;
            if (unitOfMeasure == -1)
            {
              if (row.Cells["UnitOfMeasureID"].Value != DBNull.Value) unitOfMeasure = (int)row.Cells["UnitOfMeasureID"].Value;
            }

            if (row.Cells["SalesHeaderPrice"].Value != DBNull.Value) totalQuant += Convert.ToDouble(row.Cells["SalesHeaderTotalPrice"].Value);
            if (row.Cells["Quantity"].Value != DBNull.Value) quant += Convert.ToDouble(row.Cells["Quantity"].Value);
          }
        }
        try
        {
          avgPrice = quant != 0 ? totalQuant / quant : 0;
        }
        catch
        { }

        if (totalRows > 0)
        {
          dlgSalesContractionEdit dlg = new dlgSalesContractionEdit();

          dlg.TotalAmount = totalQuant;

          if (unitOfMeasure != -1) dlg.cbxUnitOfMeasure.SelectedValue = unitOfMeasure;
          if (avgPrice != 0) dlg.tbPrice.Value = Functions.MakeDouble(avgPrice);
          if (quant != 0) dlg.tbQuantity.Value = Functions.MakeDouble(quant);
          if (totalRows == 1) dlg.tbDesc.Text = dgvSales.MyCurrentRow.Cells["Description"].Value.ToString();

          dlg.ShowDialog();

          if (dlg.DialogResult == DialogResult.OK)
          {
            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();

            cmd.CommandText = string.Format("INSERT INTO SalesHeadersContractions (SalesHeaderID, Description, ContractionID, Quantity, Price, UnitOfMeasureID)  Values  ({0}, @desc, @uoid, @quant, @pr, @um) ", iSalesHeaderID, getCurrentSelected());

            var p1 = cmd.Parameters.Add(DBUtils.GetDBParamString("@desc", dlg.Desc));

            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@uoid", newID()));

            if (dlg.Quant != Double.MinValue)
            {
              var p2 = cmd.Parameters.Add(DBUtils.GetDBParamDouble("@quant", dlg.Quant));
            }
            else
            {
              var p2 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@quant", DBNull.Value));
            }

            if (dlg.Price != Double.MinValue)
            {
              var p3 = cmd.Parameters.Add(DBUtils.GetDBParamDouble("@pr", dlg.Price));
            }
            else
            {
              var p3 = cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@pr", DBNull.Value));
            }

            if (dlg.UM_ID != -1)
            {
              var p4 = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@um", dlg.UM_ID));
            }
            else cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@um", DBNull.Value));

            DBUtils.BeginTransaction();
            cmd.Transaction = DBUtils.dbTransaction;
            int result2 = cmd.ExecuteNonQuery();

            TBaseStruct ok = DBUtils.Commit();
            setupSalesContractions();
            setupContractions();

          }
        }
      }
      catch (Exception ex)
      {
        TBaseStruct ok = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION.Designer.cs   -    btnAddContraction_Click()   -    creatContraction:   " + ex.Message);
      }
    }
    string getCurrentSelected()
    {
      string ids = "";

      foreach (DataGridViewRow row in dgvSales.Rows)
      {
        if (row.Selected)
        {
          if (ids == "") ids = row.Cells["SalesHeaderID"].Value.ToString();
          else ids += ", " + row.Cells["SalesHeaderID"].Value.ToString();
        }
      }
      return ids;

    }

    int newID()
    {
      try
      {
        TDataSetStruct data = DBUtils.GetDataSet("SELECT MAX(UnitOfMeasureID) AS UnitOfMeasureID From SalesHeadersContractions Where SalesHeaderID = " + iSalesHeaderID.ToString());
        if (data.BasePackage.Result == 0)
        {
          if (data.dataSet.Tables[0].Rows[0]["UnitOfMeasureID"] != DBNull.Value) return (int)data.dataSet.Tables[0].Rows[0]["UnitOfMeasureID"] + 1000;
          else return 1000;
        }
        else return 1000;
      }
      catch
      {
        return 1000;
      }


    }

    private void btnRemoveContraction_Click(object sender, EventArgs e)
    {
      try
      {
        DbCommand cmd = null;
        cmd = DBUtils.CommandUpdate();

        cmd.CommandText = string.Format("UPDATE SalesHeaders SET FatherContractionID = NULL Where SalesHeaderID = {0} And FatherContractionID = {1}", iSalesHeaderID, dgvContractions.CurrentID);

        DBUtils.BeginTransaction();
        cmd.Transaction = DBUtils.dbTransaction;
        int result = cmd.ExecuteNonQuery();

        DBUtils.Commit();

        setupSalesContractions();
        setupContractions();
        if (dgvContractions.Rows.Count == 0)
        {
          setupContractionsComponents();
        }
      }
      catch (Exception ex)
      {
        DBUtils.Rollback();
        FileUtils.WriteInLogIMA("DLG_SALES_CONTRACTION.Designer.cs   -    btnRemoveContraction_Click()   -    Delete:    " + ex.Message);
      }
    }

    /*
     * Dispose
     * -------
     */
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesContraction));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      this.tableLayoutMain = new pComponents.pTableLayoutPanel();
      this.pnlLeft = new pComponents.pPanel();
      this.pnlSalesGrid = new pComponents.pPanel();
      this.dgvSales = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlSalesTitle = new pComponents.pPanel();
      this.lblSales = new pComponents.pLabel();
      this.pnlRight = new pComponents.pPanel();
      this.tableLayoutRight = new pComponents.pTableLayoutPanel();
      this.pnlComponents = new pComponents.pPanel();
      this.dgvComponents = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlComponentsTitle = new pComponents.pPanel();
      this.lblComponents = new pComponents.pLabel();
      this.pnlContractions = new pComponents.pPanel();
      this.dgvContractions = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlContractionsTitle = new pComponents.pPanel();
      this.btnEditContraction = new pComponents.pToolButton();
      this.lblContractions = new pComponents.pLabel();
      this.pnlButtons = new pComponents.pPanel();
      this.btnRemoveContraction = new pComponents.pToolButton();
      this.btnAddContraction = new pComponents.pToolButton();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.tableLayoutMain.SuspendLayout();
      this.pnlLeft.SuspendLayout();
      this.pnlSalesGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
      this.pnlSalesTitle.SuspendLayout();
      this.pnlRight.SuspendLayout();
      this.tableLayoutRight.SuspendLayout();
      this.pnlComponents.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvComponents)).BeginInit();
      this.pnlComponentsTitle.SuspendLayout();
      this.pnlContractions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvContractions)).BeginInit();
      this.pnlContractionsTitle.SuspendLayout();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 491);
      this.pPanel1.Size = new System.Drawing.Size(1056, 36);
      // 
      // btnOK
      // 
      this.btnOK.Visible = false;
      // 
      // btnCancel
      // 
      this.btnCancel.Image = global::ima.Properties.Resources.check2;
      this.btnCancel.Text = "OK";
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(856, 1);
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "information.png");
      this.imlGridMenu.Images.SetKeyName(1, "circle_blue.png");
      this.imlGridMenu.Images.SetKeyName(2, "circle_green.png");
      this.imlGridMenu.Images.SetKeyName(3, "circle_red.png");
      this.imlGridMenu.Images.SetKeyName(4, "circle_yellow.png");
      // 
      // tableLayoutMain
      // 
      this.tableLayoutMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tableLayoutMain.ColumnCount = 3;
      this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutMain.Controls.Add(this.pnlLeft, 0, 0);
      this.tableLayoutMain.Controls.Add(this.pnlRight, 2, 0);
      this.tableLayoutMain.Controls.Add(this.pnlButtons, 1, 0);
      this.tableLayoutMain.Location = new System.Drawing.Point(12, 12);
      this.tableLayoutMain.Name = "tableLayoutPanel1";
      this.tableLayoutMain.RowCount = 1;
      this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 474F));
      this.tableLayoutMain.Size = new System.Drawing.Size(1034, 474);
      this.tableLayoutMain.TabIndex = 1;
      // 
      // pnlLeft
      // 
      this.pnlLeft.Controls.Add(this.pnlSalesGrid);
      this.pnlLeft.Controls.Add(this.pnlSalesTitle);
      this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlLeft.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlLeft.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlLeft.Location = new System.Drawing.Point(3, 3);
      this.pnlLeft.Name = "c_left_SALES1";
      this.pnlLeft.Size = new System.Drawing.Size(496, 468);
      this.pnlLeft.TabIndex = 0;
      // 
      // pnlSalesGrid
      // 
      this.pnlSalesGrid.Controls.Add(this.dgvSales);
      this.pnlSalesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSalesGrid.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlSalesGrid.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlSalesGrid.Location = new System.Drawing.Point(0, 30);
      this.pnlSalesGrid.Name = "c_bottom_SALES1";
      this.pnlSalesGrid.Size = new System.Drawing.Size(496, 438);
      this.pnlSalesGrid.TabIndex = 1;
      // 
      // dgvSales
      // 
      this.dgvSales.AllowUserToAddRows = false;
      this.dgvSales.AllowUserToDeleteRows = false;
      this.dgvSales.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvSales.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvSales.DisplayBlobRectangle = true;
      this.dgvSales.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvSales.GridSettings = pComponents.pDBGridViewSpecial_Ima2.enGridSettings.Rows_PreSelected;
      this.dgvSales.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("ca9a157489c5c1a5f0067f26ee7eeffac.HiddenFields")));
      this.dgvSales.HideFieldsSetAsHidden = true;
      this.dgvSales.Language = null;
      this.dgvSales.Location = new System.Drawing.Point(0, 0);
      this.dgvSales.MenuImageList = null;
      this.dgvSales.Name = "c_DGV_SALES1";
      this.dgvSales.NoOrderFields = null;
      this.dgvSales.OrderingColumnDiffColor = true;
      this.dgvSales.ReadOnly = true;
      this.dgvSales.RowHeadersWidth = 25;
      this.dgvSales.RowTemplate.Height = 17;
      this.dgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvSales.ShowChecks = false;
      this.dgvSales.ShowColProp = false;
      this.dgvSales.ShowExport = true;
      this.dgvSales.ShowZeros = true;
      this.dgvSales.Size = new System.Drawing.Size(496, 438);
      this.dgvSales.TabIndex = 0;
      this.dgvSales.WrapTitle = false;
      // 
      // pnlSalesTitle
      // 
      this.pnlSalesTitle.Controls.Add(this.lblSales);
      this.pnlSalesTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSalesTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlSalesTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlSalesTitle.Location = new System.Drawing.Point(0, 0);
      this.pnlSalesTitle.Name = "pPanel1";
      this.pnlSalesTitle.Size = new System.Drawing.Size(496, 30);
      this.pnlSalesTitle.TabIndex = 0;
      // 
      // lblSales
      // 
      this.lblSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblSales.Int1 = 0;
      this.lblSales.Location = new System.Drawing.Point(3, 7);
      this.lblSales.Name = "pLabel1";
      this.lblSales.pText1 = "";
      this.lblSales.pText2 = "";
      this.lblSales.pText3 = "";
      this.lblSales.Size = new System.Drawing.Size(260, 18);
      this.lblSales.TabIndex = 0;
      this.lblSales.Text = "SALES HEADERS";
      this.lblSales.UseCompatibleTextRendering = true;
      // 
      // pnlRight
      // 
      this.pnlRight.Controls.Add(this.tableLayoutRight);
      this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlRight.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlRight.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlRight.Location = new System.Drawing.Point(535, 3);
      this.pnlRight.Name = "c_right_SALES1";
      this.pnlRight.Size = new System.Drawing.Size(496, 468);
      this.pnlRight.TabIndex = 1;
      // 
      // tableLayoutRight
      // 
      this.tableLayoutRight.ColumnCount = 1;
      this.tableLayoutRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutRight.Controls.Add(this.pnlComponents, 0, 1);
      this.tableLayoutRight.Controls.Add(this.pnlContractions, 0, 0);
      this.tableLayoutRight.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutRight.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutRight.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutRight.Name = "tableLayoutPanel1";
      this.tableLayoutRight.RowCount = 2;
      this.tableLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutRight.Size = new System.Drawing.Size(496, 468);
      this.tableLayoutRight.TabIndex = 0;
      // 
      // pnlComponents
      // 
      this.pnlComponents.Controls.Add(this.dgvComponents);
      this.pnlComponents.Controls.Add(this.pnlComponentsTitle);
      this.pnlComponents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlComponents.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlComponents.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlComponents.Location = new System.Drawing.Point(0, 244);
      this.pnlComponents.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.pnlComponents.Name = "pPanel6";
      this.pnlComponents.Size = new System.Drawing.Size(496, 224);
      this.pnlComponents.TabIndex = 1;
      // 
      // dgvComponents
      // 
      this.dgvComponents.AllowUserToAddRows = false;
      this.dgvComponents.AllowUserToDeleteRows = false;
      this.dgvComponents.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvComponents.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dgvComponents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvComponents.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgvComponents.DisplayBlobRectangle = true;
      this.dgvComponents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvComponents.GridSettings = pComponents.pDBGridViewSpecial_Ima2.enGridSettings.Rows_PreSelected;
      this.dgvComponents.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c6a6000f3c45dac8c60165d9d0562c4d6.HiddenFields")));
      this.dgvComponents.HideFieldsSetAsHidden = true;
      this.dgvComponents.Language = null;
      this.dgvComponents.Location = new System.Drawing.Point(0, 30);
      this.dgvComponents.MenuImageList = null;
      this.dgvComponents.Name = "DGV_SALES2";
      this.dgvComponents.NoOrderFields = null;
      this.dgvComponents.OrderingColumnDiffColor = true;
      this.dgvComponents.ReadOnly = true;
      this.dgvComponents.RowHeadersWidth = 25;
      this.dgvComponents.RowTemplate.Height = 17;
      this.dgvComponents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvComponents.ShowChecks = false;
      this.dgvComponents.ShowColProp = false;
      this.dgvComponents.ShowExport = true;
      this.dgvComponents.ShowZeros = true;
      this.dgvComponents.Size = new System.Drawing.Size(496, 194);
      this.dgvComponents.TabIndex = 4;
      this.dgvComponents.WrapTitle = false;
      // 
      // pnlComponentsTitle
      // 
      this.pnlComponentsTitle.Controls.Add(this.lblComponents);
      this.pnlComponentsTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlComponentsTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlComponentsTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlComponentsTitle.Location = new System.Drawing.Point(0, 0);
      this.pnlComponentsTitle.Name = "pPanel7";
      this.pnlComponentsTitle.Size = new System.Drawing.Size(496, 30);
      this.pnlComponentsTitle.TabIndex = 2;
      // 
      // lblComponents
      // 
      this.lblComponents.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblComponents.Int1 = 0;
      this.lblComponents.Location = new System.Drawing.Point(3, 7);
      this.lblComponents.Name = "pLabel12";
      this.lblComponents.pText1 = "";
      this.lblComponents.pText2 = "";
      this.lblComponents.pText3 = "";
      this.lblComponents.Size = new System.Drawing.Size(260, 18);
      this.lblComponents.TabIndex = 0;
      this.lblComponents.Text = "SALES HEADERS COMPONENTS";
      this.lblComponents.UseCompatibleTextRendering = true;
      // 
      // pnlContractions
      // 
      this.pnlContractions.Controls.Add(this.dgvContractions);
      this.pnlContractions.Controls.Add(this.pnlContractionsTitle);
      this.pnlContractions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlContractions.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlContractions.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlContractions.Location = new System.Drawing.Point(0, 0);
      this.pnlContractions.Margin = new System.Windows.Forms.Padding(0);
      this.pnlContractions.Name = "c_right_top_4";
      this.pnlContractions.Size = new System.Drawing.Size(496, 234);
      this.pnlContractions.TabIndex = 0;
      // 
      // dgvContractions
      // 
      this.dgvContractions.AllowUserToAddRows = false;
      this.dgvContractions.AllowUserToDeleteRows = false;
      this.dgvContractions.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9F);
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvContractions.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.dgvContractions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvContractions.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgvContractions.DisplayBlobRectangle = true;
      this.dgvContractions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvContractions.GridSettings = pComponents.pDBGridViewSpecial_Ima2.enGridSettings.Rows_PreSelected;
      this.dgvContractions.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cc60fcf3432e4e33da2882d5f2161db58.HiddenFields")));
      this.dgvContractions.HideFieldsSetAsHidden = true;
      this.dgvContractions.Language = null;
      this.dgvContractions.Location = new System.Drawing.Point(0, 30);
      this.dgvContractions.MenuImageList = null;
      this.dgvContractions.Name = "c_DGV_SALES2";
      this.dgvContractions.NoOrderFields = null;
      this.dgvContractions.OrderingColumnDiffColor = true;
      this.dgvContractions.ReadOnly = true;
      this.dgvContractions.RowHeadersWidth = 25;
      this.dgvContractions.RowTemplate.Height = 17;
      this.dgvContractions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvContractions.ShowChecks = false;
      this.dgvContractions.ShowColProp = false;
      this.dgvContractions.ShowExport = true;
      this.dgvContractions.ShowZeros = true;
      this.dgvContractions.Size = new System.Drawing.Size(496, 204);
      this.dgvContractions.TabIndex = 3;
      this.dgvContractions.WrapTitle = false;
      this.dgvContractions.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvContractions_RowEnter);
      // 
      // pnlContractionsTitle
      // 
      this.pnlContractionsTitle.Controls.Add(this.btnEditContraction);
      this.pnlContractionsTitle.Controls.Add(this.lblContractions);
      this.pnlContractionsTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlContractionsTitle.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlContractionsTitle.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlContractionsTitle.Location = new System.Drawing.Point(0, 0);
      this.pnlContractionsTitle.Name = "pPanel8";
      this.pnlContractionsTitle.Size = new System.Drawing.Size(496, 30);
      this.pnlContractionsTitle.TabIndex = 2;
      // 
      // btnEditContraction
      // 
      this.btnEditContraction.BackColor = System.Drawing.Color.Transparent;
      this.btnEditContraction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnEditContraction.Checked = false;
      this.btnEditContraction.Down = false;
      this.btnEditContraction.FlatAppearance.BorderSize = 0;
      this.btnEditContraction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnEditContraction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnEditContraction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnEditContraction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnEditContraction.FormNameToStart = "";
      this.btnEditContraction.Image = global::ima.Properties.Resources.Edit_new;
      this.btnEditContraction.Location = new System.Drawing.Point(269, 3);
      this.btnEditContraction.Name = "pToolButton3";
      this.btnEditContraction.RightName = "";
      this.btnEditContraction.Size = new System.Drawing.Size(100, 23);
      this.btnEditContraction.TabIndex = 1;
      this.btnEditContraction.Text = "Edit";
      this.btnEditContraction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnEditContraction.UseVisualStyleBackColor = true;
      this.btnEditContraction.Click += new System.EventHandler(this.btnEditContraction_Click);
      // 
      // lblContractions
      // 
      this.lblContractions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.lblContractions.Int1 = 0;
      this.lblContractions.Location = new System.Drawing.Point(3, 7);
      this.lblContractions.Name = "pLabel9";
      this.lblContractions.pText1 = "";
      this.lblContractions.pText2 = "";
      this.lblContractions.pText3 = "";
      this.lblContractions.Size = new System.Drawing.Size(260, 18);
      this.lblContractions.TabIndex = 0;
      this.lblContractions.Text = "CONTRACTIONS";
      this.lblContractions.UseCompatibleTextRendering = true;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnRemoveContraction);
      this.pnlButtons.Controls.Add(this.btnAddContraction);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlButtons.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.pnlButtons.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.pnlButtons.Location = new System.Drawing.Point(505, 3);
      this.pnlButtons.Name = "pPanel2";
      this.pnlButtons.Size = new System.Drawing.Size(24, 468);
      this.pnlButtons.TabIndex = 2;
      // 
      // btnRemoveContraction
      // 
      this.btnRemoveContraction.BackColor = System.Drawing.Color.Transparent;
      this.btnRemoveContraction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnRemoveContraction.Checked = false;
      this.btnRemoveContraction.Down = false;
      this.btnRemoveContraction.FlatAppearance.BorderSize = 0;
      this.btnRemoveContraction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnRemoveContraction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnRemoveContraction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnRemoveContraction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnRemoveContraction.FormNameToStart = "";
      this.btnRemoveContraction.Image = global::ima.Properties.Resources.Arrow_Right;
      this.btnRemoveContraction.Location = new System.Drawing.Point(0, 168);
      this.btnRemoveContraction.Name = "c_SELECT";
      this.btnRemoveContraction.RightName = "";
      this.btnRemoveContraction.Size = new System.Drawing.Size(24, 24);
      this.btnRemoveContraction.TabIndex = 1;
      this.btnRemoveContraction.UseVisualStyleBackColor = true;
      this.btnRemoveContraction.Click += new System.EventHandler(this.btnRemoveContraction_Click);
      // 
      // btnAddContraction
      // 
      this.btnAddContraction.BackColor = System.Drawing.Color.Transparent;
      this.btnAddContraction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
      this.btnAddContraction.Checked = false;
      this.btnAddContraction.Down = false;
      this.btnAddContraction.FlatAppearance.BorderSize = 0;
      this.btnAddContraction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
      this.btnAddContraction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
      this.btnAddContraction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddContraction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
      this.btnAddContraction.FormNameToStart = "";
      this.btnAddContraction.Image = global::ima.Properties.Resources.Arrow_Left;
      this.btnAddContraction.Location = new System.Drawing.Point(0, 138);
      this.btnAddContraction.Name = "c_UNSELECT";
      this.btnAddContraction.RightName = "";
      this.btnAddContraction.Size = new System.Drawing.Size(24, 24);
      this.btnAddContraction.TabIndex = 0;
      this.btnAddContraction.UseVisualStyleBackColor = true;
      this.btnAddContraction.Click += new System.EventHandler(this.btnAddContraction_Click);
      // 
      // dlgSalesContraction
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1056, 527);
      this.ControlBox = true;
      this.Controls.Add(this.tableLayoutMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgSalesContraction";
      this.SaveSettings = true;
      this.Text = "dlgBase";
      this.Controls.SetChildIndex(this.tableLayoutMain, 0);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.tableLayoutMain.ResumeLayout(false);
      this.pnlLeft.ResumeLayout(false);
      this.pnlSalesGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
      this.pnlSalesTitle.ResumeLayout(false);
      this.pnlRight.ResumeLayout(false);
      this.tableLayoutRight.ResumeLayout(false);
      this.pnlComponents.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvComponents)).EndInit();
      this.pnlComponentsTitle.ResumeLayout(false);
      this.pnlContractions.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvContractions)).EndInit();
      this.pnlContractionsTitle.ResumeLayout(false);
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
