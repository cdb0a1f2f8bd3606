/*
 * Shows a yearly summary of unpaid earnings for the chosen employees in one grid (grdList) and
 * detail rows in a second grid (grdItems). On load, the year is set from the server date and the
 * checked list is filled with every employee the query returns, all checked. SetTitle then fills
 * grdList, and ReadDetailedData fills grdItems. Both queries are SQL templates from the server
 * configuration, filled by string.Format with the year, its first and last day, and the
 * comma-separated IDs of the checked employees. Entering a grdList row reloads the details, and
 * the _mIsReadingData flag stops that reload while grdList itself is being rebuilt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// frmNoPayrollSummary - formular za pregled neisplaćenih primanja
	/// </summary>
	public class frmNoPayrollSummary : Repository.frmChildBase
	{
		#region Local variables
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public frmNoPayrollSummary()
		{
			// Controls exist only after InitializeComponent, so the grid language and toolbar
			// translation must come after it.
			InitializeComponent();
			grdList.Language = Utils.pLanguageClass.lngMain;
			Utils.pLanguageClass.lngMain.TranslateOneToolStripNew( cToolStrip1 );
			grdItems.Language = Utils.pLanguageClass.lngMain;
		}
		#endregion

		#region Private methods

	    /// <summary>
	    /// Get chceked employeee
	    /// </summary>
	    /// <returns></returns>
	    private string GetCheckedEmployeee()
	    {
	        // Builds a comma-separated ID list from the checked items; checked IDs 3 and 7 give
	        // "3,7".
	        var employeeList = "";
	        for ( var i = 0; i < clbEmployees.Items.Count; ++i )
	        {
	            if (!clbEmployees.GetItemChecked( i )) continue;

	            var employee = clbEmployees.Items[i] as TEmployeeObj;
	            if ( employeeList.Length == 0 )
	                employeeList = employee.ID.ToString();
	            else
	                employeeList += ',' + employee.ID.ToString();
	        }

	        // With nothing checked, the current user's ID is used instead, so the SQL never gets
	        // an empty list.
	        if (employeeList.Length == 0)
	            employeeList = GV.gv.UserData.UserID.ToString();

	        return employeeList;
	    }

		/// <summary>
		/// Učitava godišnji pregled za označene zaposlenike
		/// </summary>
		private void SetTitle(int setPosition)
		{
		    // Setup below can raise RowEnter on grdList; the flag makes ReadDetailedData return at
		    // once during the rebuild, and finally clears it even if the query throws.
		    _mIsReadingData = true;
		    try
		    {
		        var sql = GV.gv.ServerGrillConfig.SQLStrings["NoPayrollMonthly"];
		        // The arguments fill the template's placeholders 0 to 3 in this order: first-day
		        // value, last-day value, year, employee ID list.
		        var serverSql = string.Format(
		            sql,
		            Utils.gf.DateToInt( new DateTime( Convert.ToInt32( tbpYear.Value ), 1, 1 ) ),
		            Utils.gf.DateToInt( new DateTime( Convert.ToInt32( tbpYear.Value ), 12, 31 ) ),
		            Convert.ToInt32( tbpYear.Value ),
		            GetCheckedEmployeee());

		        var dataSetStruct = DatabaseUtils.DBUtils.GetDataSet( serverSql );
		        // A Result of 0 means the query succeeded; any other value is only logged, and the
		        // grid keeps its old contents.
		        if ( dataSetStruct.BasePackage.Result == 0 )
		        {
		            grdList.Setup( dataSetStruct.dataSet, GV.gv.ActDatabaseGrillConfig.IDName, GV.gv.UserData.HeadersMultiline );
		            // Expects the query result to contain a Name column.
		            grdList.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		            // -1 means "no row to reselect", so the grid keeps whatever position Setup
		            // gives it.
		            if ( setPosition != -1 )
		                grdList.Locate(GV.gv.ActDatabaseGrillConfig.IDName, setPosition);
		        }
		        else
		            FileUtils.WriteInLogIMA( Utils.gf.GetLanguageString( "SQLQueryProblem" ) + dataSetStruct.BasePackage.LogMessage );

		        grdList.Focus();
		    }
		    finally
		    {
		        _mIsReadingData = false;
		    }
		}

	    private void btnSearch_Click(object sender, EventArgs e)
	    {
	        // Passes the current IDs so that both grids return to the rows the user was on after
	        // the refresh.
	        SetTitle(grdList.CurrentID);
	        ReadDetailedData(grdItems.CurrentID);
	    }

	    private void frmNoPayrollSummary_Load(object sender, EventArgs e)
	    {
	        tbpYear.Value = GV.gv.ServerDate.date.Year;
	        FillEmployees();
	        // The employee list must be filled first, because both loads read the checked IDs.
	        SetTitle(-1);
	        ReadDetailedData(-1);
        }

	    private void FillEmployees()
	    {
	        clbEmployees.Items.Clear();
            var sql = string.Format(GV.gv.ServerGrillConfig.SQLStrings["NoPayrollEmployeesForUser"], GV.gv.IMA_MainDBName);
	        var dataSetStruct = DatabaseUtils.DBUtils.GetDataSet( sql );
	        if ( dataSetStruct.BasePackage.Result == 0 )
	        {
	            foreach ( DataRow row in dataSetStruct.dataSet.Tables[0].Rows)
	            {
	                // Every employee is added checked, so the first load covers all of them.
	                clbEmployees.Items.Add(new TEmployeeObj()
	                {
	                    Name = row["Name"].ToString(),
	                    ID = Convert.ToInt32( row["ID"] )
	                }, true );
	            }

                // Makes the list show each item's Name, while GetCheckedEmployeee reads its ID.
                clbEmployees.DisplayMember = "Name";
	        }
	        else
	            FileUtils.WriteInLogIMA( Utils.gf.GetLanguageString( "SQLQueryProblem" ) + dataSetStruct.BasePackage.LogMessage );
        }

	    private void ReadDetailedData(int setPosition)
	    {
	        if (_mIsReadingData) return;

	        // The selected grdList row narrows the details query.
	        var tmpPosition = grdList.CurrentID;
	        // When the ID list is only the current user's ID (nothing checked, or only that user
	        // checked), -1 is passed in place of the selected row.
	        if ( GetCheckedEmployeee() == GV.gv.UserData.UserID.ToString() )
	        {
	            tmpPosition = -1;
	        }

	        // Template placeholders 0 to 5 are: main database name, year, employee IDs, row ID or
	        // -1, first-day value, last-day value.
	        var sql = string.Format(GV.gv.ServerGrillConfig.SQLStrings["NoPayrollEmployeeDaysInYear"],
	            GV.gv.IMA_MainDBName,
	            Convert.ToInt32( tbpYear.Value ),
	            GetCheckedEmployeee(),
	            tmpPosition,
	            Utils.gf.DateToInt( new DateTime( Convert.ToInt32( tbpYear.Value ), 1, 1 ) ),
                Utils.gf.DateToInt( new DateTime( Convert.ToInt32( tbpYear.Value ), 12, 31 ) )
	            );

	        var dataSetStruct = DatabaseUtils.DBUtils.GetDataSet( sql );
	        if ( dataSetStruct.BasePackage.Result == 0 )
	        {
				grdItems.Setup( dataSetStruct.dataSet, "ID", GV.gv.UserData.HeadersMultiline );
	            grdItems.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
	            // Expects the result to contain Name and Cnt columns; Cnt gets a fixed 60-pixel
	            // width.
	            grdItems.Columns["Cnt"].Width = 60;
	            if ( setPosition != -1 )
	                grdItems.Locate("ID", setPosition);
	        }
	        else
	            FileUtils.WriteInLogIMA(Utils.gf.GetLanguageString( "SQLQueryProblem" ) + dataSetStruct.BasePackage.LogMessage );
        }

	    private void clbEmployees_SelectAll_Hilf_Click(object sender, EventArgs e)
	    {
	        // Sets the check on each item one by one; the grids are not reloaded until refresh.
	        for ( int i = 0; i < clbEmployees.Items.Count; i++ )
	            clbEmployees.SetItemChecked( i, true );
	    }

	    private void clbEmployees_DeselectAll_Hilf_Click(object sender, EventArgs e)
	    {
	        for ( int i = 0; i < clbEmployees.Items.Count; i++ )
	            clbEmployees.SetItemChecked( i, false );
	    }

	    /// <summary>
	    /// Passes -1 because the newly entered row has no earlier detail row to reselect.
	    /// </summary>
	    private void grdIllnessReport_RowEnter(object sender, DataGridViewCellEventArgs e)
	    {
	        ReadDetailedData(-1);
	    }
	    #endregion

	    #region Component Designer generated code
	    /// <summary>
		/// Vrše se potrebna čišćenja resursa
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// List item for the employee checklist: Name is displayed and ID goes into the query
		/// lists.
		/// </summary>
		private class TEmployeeObj
		{
		    public string Name { get; set; }
		    public int ID { get; set; }
		}

        /// <summary>
        /// Inicijalizacija komponenti
        /// </summary>
        void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources =
		        new System.ComponentModel.ComponentResourceManager(typeof (frmNoPayrollSummary));
		    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		    cToolStrip1 = new pComponents.pToolStrip();
		    btnRefresh = new System.Windows.Forms.ToolStripButton();
		    toolStripSeparator1 = new ToolStripSeparator();
		    cPanel5 = new pComponents.pPanel();
		    grdList = new pComponents.pDBGridViewSpecial_Ima2();
		    cPanel2 = new pComponents.pPanel();
		    cPanel1 = new pComponents.pPanel();
		    grdItems = new pComponents.pDBGridViewSpecial_Ima2();
		    cCollapsePanel2 = new pComponents.pCollapsePanel();
		    btnSelectAll_Hilf = new pComponents.pToolButton();
		    btnDeselectAll_Hilf = new pComponents.pToolButton();
		    clbEmployees = new pComponents.pCheckedListBox();
		    cPanel4 = new pComponents.pPanel();
		    cGroupPanel1 = new pComponents.pCollapsePanel();
		    pLabel7 = new pComponents.pLabel();
		    tbpYear = new pComponents.pNumericUpDown();
		    ckbNotAPZ = new pComponents.pCheckBox();
		    cMenuStrip1 = new pComponents.pMenuStrip();
		    mRefresh = new System.Windows.Forms.ToolStripMenuItem();
		    mInsertRecord = new System.Windows.Forms.ToolStripMenuItem();
		    mUpdateRecord = new System.Windows.Forms.ToolStripMenuItem();
		    mDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
		    cToolStrip1.SuspendLayout();
		    cPanel5.SuspendLayout();
		    ( (System.ComponentModel.ISupportInitialize) ( grdList ) ).BeginInit();
		    cPanel1.SuspendLayout();
		    ( (System.ComponentModel.ISupportInitialize) ( grdItems ) ).BeginInit();
		    cCollapsePanel2.SuspendLayout();
		    cGroupPanel1.SuspendLayout();
		    ( (System.ComponentModel.ISupportInitialize) ( tbpYear ) ).BeginInit();
		    cMenuStrip1.SuspendLayout();
		    SuspendLayout();
		    // 
		    // imlGridMenu
		    // 
		    imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer) ( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
		    imlGridMenu.Images.SetKeyName( 0, "" );
		    imlGridMenu.Images.SetKeyName( 1, "parova.jpg" );
		    imlGridMenu.Images.SetKeyName( 2, "Untitled-1.bmp" );
		    imlGridMenu.Images.SetKeyName( 3, "2.bmp" );
		    imlGridMenu.Images.SetKeyName( 4, "document_out.png" );
		    // 
		    // cToolStrip1
		    // 
		    cToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
		    cToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
		    cToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
		    cToolStrip1.GripMargin = new System.Windows.Forms.Padding( 0 );
		    cToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		    cToolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[]
		    {btnRefresh, toolStripSeparator1} );
		    cToolStrip1.Location = new System.Drawing.Point( 0, 0 );
		    cToolStrip1.Name = "cToolStrip1";
		    cToolStrip1.Padding = new System.Windows.Forms.Padding( 2, 4, 2, 4 );
		    cToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
		    cToolStrip1.Size = new System.Drawing.Size( 1058, 31 );
		    cToolStrip1.TabIndex = 6;
		    cToolStrip1.Text = "cToolStrip1";
		    // 
		    // btnRefresh
		    // 
		    btnRefresh.Image = Properties.Resources.Refresh;
		    btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
		    btnRefresh.Name = "btnRefresh";
		    btnRefresh.Padding = new System.Windows.Forms.Padding( 20, 0, 0, 0 );
		    btnRefresh.Size = new System.Drawing.Size( 109, 20 );
		    btnRefresh.Text = "Osvježi";
		    btnRefresh.Click += new System.EventHandler(btnSearch_Click);
		    // 
		    // toolStripSeparator1
		    // 
		    toolStripSeparator1.Name = "toolStripSeparator1";
		    toolStripSeparator1.Size = new System.Drawing.Size( 6, 23 );
		    // 
		    // cPanel5
		    // 
		    cPanel5.Controls.Add( grdList );
		    cPanel5.Controls.Add( cPanel2 );
		    cPanel5.Controls.Add( cPanel1 );
		    cPanel5.Controls.Add( cPanel4 );
		    cPanel5.Controls.Add( cGroupPanel1 );
		    cPanel5.Controls.Add( cMenuStrip1 );
		    cPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
		    cPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
		    cPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    cPanel5.Location = new System.Drawing.Point( 0, 31 );
		    cPanel5.Name = "cPanel5";
		    cPanel5.Size = new System.Drawing.Size( 1058, 632 );
		    cPanel5.TabIndex = 7;
		    // 
		    // grdList
		    // 
		    grdList.AllowUserToAddRows = false;
		    grdList.AllowUserToDeleteRows = false;
		    grdList.BackgroundColor = System.Drawing.Color.Silver;
		    dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
		    dataGridViewCellStyle1.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
		        ( (byte) ( 0 ) ) );
		    dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
		    dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		    dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		    dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		    grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		    grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
		    dataGridViewCellStyle2.Font = new System.Drawing.Font( "Courier New", 8F );
		    dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
		    dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		    dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		    dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		    grdList.DefaultCellStyle = dataGridViewCellStyle2;
		    grdList.DisplayBlobRectangle = true;
		    grdList.Dock = System.Windows.Forms.DockStyle.Fill;
		    grdList.GridSettings = grs;
		    grdList.HiddenFields = (System.Collections.Specialized.StringCollection) ( resources.GetObject( "grdList.HiddenFields" ) );
		    grdList.HideFieldsSetAsHidden = true;
		    grdList.Language = null;
		    grdList.Location = new System.Drawing.Point(0, 86);
		    grdList.Name = "grdList";
		    grdList.MenuImageList = null;
		    grdList.MultiSelect = false;
		    grdList.NoOrderFields = null;
		    grdList.OrderingColumnDiffColor = true;
		    grdList.ReadOnly = true;
		    grdList.RowHeadersWidth = 25;
		    grdList.RowTemplate.Height = 17;
		    grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    grdList.ShowChecks = false;
		    grdList.ShowColProp = false;
		    grdList.ShowExport = true;
		    grdList.ShowZeros = false;
		    grdList.Size = new System.Drawing.Size(693, 546);
		    grdList.TabIndex = 7;
		    grdList.WrapTitle = false;
		    grdList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(grdIllnessReport_RowEnter);
		    // 
		    // cPanel2
		    // 
		    cPanel2.Dock = System.Windows.Forms.DockStyle.Right;
		    cPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
		    cPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    cPanel2.Location = new System.Drawing.Point(693, 86);
		    cPanel2.Name = "cPanel2";
		    cPanel2.Size = new System.Drawing.Size(5, 546);
		    cPanel2.TabIndex = 10;
		    // 
		    // cPanel1
		    // 
		    cPanel1.Controls.Add( grdItems );
		    cPanel1.Controls.Add( cCollapsePanel2 );
		    cPanel1.Dock = System.Windows.Forms.DockStyle.Right;
		    cPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
		    cPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    cPanel1.Location = new System.Drawing.Point(698, 86);
		    cPanel1.Name = "cPanel1";
		    cPanel1.Size = new System.Drawing.Size(360, 546);
		    cPanel1.TabIndex = 9;
		    // 
		    // grdItems
		    // 
		    grdItems.AllowUserToAddRows = false;
		    grdItems.AllowUserToDeleteRows = false;
		    grdItems.BackgroundColor = System.Drawing.Color.Silver;
		    dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
		    dataGridViewCellStyle3.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
		        ( (byte) ( 0 ) ) );
		    dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
		    dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		    dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		    dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		    grdItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
		    grdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
		    dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
		    dataGridViewCellStyle4.Font = new System.Drawing.Font( "Courier New", 8F );
		    dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
		    dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
		    dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		    dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		    grdItems.DefaultCellStyle = dataGridViewCellStyle4;
		    grdItems.DisplayBlobRectangle = true;
		    grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
		    grdItems.GridSettings = grs;
		    grdItems.HiddenFields = (System.Collections.Specialized.StringCollection) ( resources.GetObject( "cDBGridViewSpecial_Ima21.HiddenFields" ) );
		    grdItems.HideFieldsSetAsHidden = true;
		    grdItems.Language = null;
		    grdItems.Location = new System.Drawing.Point(0, 314);
		    grdItems.Name = "grdItems";
		    grdItems.MenuImageList = null;
		    grdItems.MultiSelect = false;
		    grdItems.NoOrderFields = null;
		    grdItems.OrderingColumnDiffColor = true;
		    grdItems.ReadOnly = true;
		    grdItems.RowHeadersWidth = 25;
		    grdItems.RowTemplate.Height = 17;
		    grdItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		    grdItems.ShowChecks = false;
		    grdItems.ShowColProp = false;
		    grdItems.ShowExport = true;
		    grdItems.ShowZeros = false;
		    grdItems.Size = new System.Drawing.Size(360, 232);
		    grdItems.TabIndex = 8;
		    grdItems.WrapTitle = false;
		    // 
		    // cCollapsePanel2
		    // 
		    cCollapsePanel2.CanCollapse = false;
		    cCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
		    cCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
		    cCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
		    cCollapsePanel2.Controls.Add( btnSelectAll_Hilf );
		    cCollapsePanel2.Controls.Add( btnDeselectAll_Hilf );
		    cCollapsePanel2.Controls.Add( clbEmployees );
		    cCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
		    cCollapsePanel2.FullHeight = 56;
		    cCollapsePanel2.FullWidth = 200;
		    cCollapsePanel2.Int1 = 0;
		    cCollapsePanel2.Int2 = 0;
		    cCollapsePanel2.Int3 = 0;
		    cCollapsePanel2.Int4 = 0;
		    cCollapsePanel2.Location = new System.Drawing.Point(0, 0);
		    cCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
		    cCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
		    cCollapsePanel2.Name = "cCollapsePanel2";
		    cCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
		    cCollapsePanel2.Size = new System.Drawing.Size(360, 314);
		    cCollapsePanel2.Str1 = null;
		    cCollapsePanel2.Str2 = null;
		    cCollapsePanel2.Str3 = null;
		    cCollapsePanel2.Str4 = null;
		    cCollapsePanel2.TabIndex = 4;
		    cCollapsePanel2.Title = "Zaposlenici";
		    cCollapsePanel2.TitleAntiAlias = false;
		    cCollapsePanel2.TitleFont = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
		        ( (byte) ( 0 ) ) );
		    cCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
		    cCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
		    cCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    // 
		    // btnSelectAll_Hilf
		    // 
		    btnSelectAll_Hilf.BackColor = System.Drawing.Color.Transparent;
		    btnSelectAll_Hilf.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
		    btnSelectAll_Hilf.Checked = false;
		    btnSelectAll_Hilf.Down = false;
		    btnSelectAll_Hilf.FlatAppearance.BorderSize = 0;
		    btnSelectAll_Hilf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
		    btnSelectAll_Hilf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
		    btnSelectAll_Hilf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    btnSelectAll_Hilf.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
		    btnSelectAll_Hilf.FormNameToStart = "";
		    btnSelectAll_Hilf.Image = Properties.Resources.Uncheck;
		    btnSelectAll_Hilf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    btnSelectAll_Hilf.Location = new System.Drawing.Point(39, 25);
		    btnSelectAll_Hilf.Name = "btnSelectAll_Hilf";
		    btnSelectAll_Hilf.RightName = "";
		    btnSelectAll_Hilf.Size = new System.Drawing.Size(27, 28);
		    btnSelectAll_Hilf.TabIndex = 4;
		    btnSelectAll_Hilf.TabStop = false;
		    btnSelectAll_Hilf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    btnSelectAll_Hilf.UseVisualStyleBackColor = true;
		    btnSelectAll_Hilf.Click += new System.EventHandler(clbEmployees_DeselectAll_Hilf_Click);
		    // 
		    // btnDeselectAll_Hilf
		    // 
		    btnDeselectAll_Hilf.BackColor = System.Drawing.Color.Transparent;
		    btnDeselectAll_Hilf.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
		    btnDeselectAll_Hilf.Checked = false;
		    btnDeselectAll_Hilf.Down = false;
		    btnDeselectAll_Hilf.FlatAppearance.BorderSize = 0;
		    btnDeselectAll_Hilf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
		    btnDeselectAll_Hilf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
		    btnDeselectAll_Hilf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		    btnDeselectAll_Hilf.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
		    btnDeselectAll_Hilf.FormNameToStart = "";
		    btnDeselectAll_Hilf.Image = Properties.Resources.check;
		    btnDeselectAll_Hilf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    btnDeselectAll_Hilf.Location = new System.Drawing.Point(6, 25);
		    btnDeselectAll_Hilf.Name = "btnDeselectAll_Hilf";
		    btnDeselectAll_Hilf.RightName = "";
		    btnDeselectAll_Hilf.Size = new System.Drawing.Size(27, 28);
		    btnDeselectAll_Hilf.TabIndex = 3;
		    btnDeselectAll_Hilf.TabStop = false;
		    btnDeselectAll_Hilf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		    btnDeselectAll_Hilf.UseVisualStyleBackColor = true;
		    btnDeselectAll_Hilf.Click += new System.EventHandler(clbEmployees_SelectAll_Hilf_Click);
		    // 
		    // clbEmployees
		    // 
		    clbEmployees.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		    clbEmployees.CheckOnClick = true;
		    clbEmployees.FormattingEnabled = true;
		    clbEmployees.IntegralHeight = false;
		    clbEmployees.Location = new System.Drawing.Point(6, 59);
		    clbEmployees.Name = "clbEmployees";
		    clbEmployees.Size = new System.Drawing.Size(347, 249);
		    clbEmployees.TabIndex = 0;
		    // 
		    // cPanel4
		    // 
		    cPanel4.Dock = System.Windows.Forms.DockStyle.Top;
		    cPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
		    cPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    cPanel4.Location = new System.Drawing.Point(0, 81);
		    cPanel4.Name = "cPanel4";
		    cPanel4.Size = new System.Drawing.Size(1058, 5);
		    cPanel4.TabIndex = 6;
		    // 
		    // cGroupPanel1
		    // 
		    cGroupPanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
		    cGroupPanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
		    cGroupPanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
		    cGroupPanel1.Controls.Add( pLabel7 );
		    cGroupPanel1.Controls.Add( tbpYear );
		    cGroupPanel1.Controls.Add( ckbNotAPZ );
		    cGroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		    cGroupPanel1.FullHeight = 81;
		    cGroupPanel1.FullWidth = 200;
		    cGroupPanel1.Int1 = 0;
		    cGroupPanel1.Int2 = 0;
		    cGroupPanel1.Int3 = 0;
		    cGroupPanel1.Int4 = 0;
		    cGroupPanel1.Location = new System.Drawing.Point(0, 0);
		    cGroupPanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
		    cGroupPanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
		    cGroupPanel1.Name = "cGroupPanel1";
		    cGroupPanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
		    cGroupPanel1.Size = new System.Drawing.Size(1058, 81);
		    cGroupPanel1.Str1 = null;
		    cGroupPanel1.Str2 = null;
		    cGroupPanel1.Str3 = null;
		    cGroupPanel1.Str4 = null;
		    cGroupPanel1.TabIndex = 3;
		    cGroupPanel1.Title = "Neisplaćena primanja - pregled";
		    cGroupPanel1.TitleAntiAlias = false;
		    cGroupPanel1.TitleFont = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
		        ( (byte) ( 0 ) ) );
		    cGroupPanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
		    cGroupPanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
		    cGroupPanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
		    // 
		    // pLabel7
		    // 
		    pLabel7.Int1 = 0;
		    pLabel7.Location = new System.Drawing.Point(12, 31);
		    pLabel7.Name = "pLabel7";
		    pLabel7.pText1 = "";
		    pLabel7.pText2 = "";
		    pLabel7.pText3 = "";
		    pLabel7.Size = new System.Drawing.Size(100, 17);
		    pLabel7.TabIndex = 5;
		    pLabel7.Text = "Godina:";
		    pLabel7.UseCompatibleTextRendering = true;
		    // 
		    // tbpYear
		    // 
		    tbpYear.Location = new System.Drawing.Point(12, 51);
		    tbpYear.Maximum = new decimal( new int[] {9999, 0, 0, 0} );
		    tbpYear.Name = "tbpYear";
		    tbpYear.Size = new System.Drawing.Size(79, 21);
		    tbpYear.TabIndex = 4;
		    tbpYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		    // 
		    // ckbNotAPZ
		    // 
		    ckbNotAPZ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		    ckbNotAPZ.Location = new System.Drawing.Point(119, 51);
		    ckbNotAPZ.Name = "ckbNotAPZ";
		    ckbNotAPZ.Size = new System.Drawing.Size(381, 21);
		    ckbNotAPZ.TabIndex = 3;
		    ckbNotAPZ.Text = "neisplaćena primanja";
		    ckbNotAPZ.UseVisualStyleBackColor = true;
		    // 
		    // cMenuStrip1
		    // 
		    cMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[]
		    {mRefresh, mInsertRecord, mUpdateRecord, mDeleteRecord} );
		    cMenuStrip1.Location = new System.Drawing.Point(0, 0);
		    cMenuStrip1.Name = "cMenuStrip1";
		    cMenuStrip1.Size = new System.Drawing.Size(1058, 24);
		    cMenuStrip1.TabIndex = 8;
		    cMenuStrip1.Text = "cMenuStrip1";
		    cMenuStrip1.Visible = false;
		    // 
		    // mRefresh
		    // 
		    mRefresh.Name = "mRefresh";
		    mRefresh.ShortcutKeys = System.Windows.Forms.Keys.F2;
		    mRefresh.Size = new System.Drawing.Size(58, 20);
		    mRefresh.Text = "Osvježi";
		    mRefresh.Click += new System.EventHandler(btnSearch_Click);
		    // 
		    // mInsertRecord
		    // 
		    mInsertRecord.Name = "mInsertRecord";
		    mInsertRecord.Size = new System.Drawing.Size(43, 20);
		    mInsertRecord.Text = "Unos";
		    // 
		    // mUpdateRecord
		    // 
		    mUpdateRecord.Name = "mUpdateRecord";
		    mUpdateRecord.ShortcutKeys = System.Windows.Forms.Keys.F6;
		    mUpdateRecord.Size = new System.Drawing.Size(39, 20);
		    mUpdateRecord.Text = "Edit";
		    // 
		    // mDeleteRecord
		    // 
		    mDeleteRecord.Name = "mDeleteRecord";
		    mDeleteRecord.ShortcutKeys = System.Windows.Forms.Keys.F7;
		    mDeleteRecord.Size = new System.Drawing.Size(52, 20);
		    mDeleteRecord.Text = "Brisati";
		    // 
		    // frmNoPayrollSummary
		    // 
		    AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		    AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    ClientSize = new System.Drawing.Size(1058, 663);
		    Controls.Add( cPanel5 );
		    Controls.Add( cToolStrip1 );
		    Name = "frmNoPayrollSummary";
		    Text = "Neisplaćena primanja iz plaćanja";
		    Load += new System.EventHandler(frmNoPayrollSummary_Load);
		    cToolStrip1.ResumeLayout( false );
		    cToolStrip1.PerformLayout();
		    cPanel5.ResumeLayout( false );
		    cPanel5.PerformLayout();
		    ( (System.ComponentModel.ISupportInitialize) ( grdList ) ).EndInit();
		    cPanel1.ResumeLayout( false );
		    ( (System.ComponentModel.ISupportInitialize) ( grdItems ) ).EndInit();
		    cCollapsePanel2.ResumeLayout( false );
		    cGroupPanel1.ResumeLayout( false );
		    ( (System.ComponentModel.ISupportInitialize) ( tbpYear ) ).EndInit();
		    cMenuStrip1.ResumeLayout( false );
		    cMenuStrip1.PerformLayout();
		    ResumeLayout( false );
		    PerformLayout();
		}
		#endregion Component Designer generated code

		#region Local variables
		private pComponents.pToolStrip cToolStrip1;
		private ToolStripButton btnRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private pComponents.pPanel cPanel5;
		private pComponents.pDBGridViewSpecial_Ima2 grdList;
		private pComponents.pPanel cPanel2;
		private pComponents.pPanel cPanel1;
		private pComponents.pDBGridViewSpecial_Ima2 grdItems;
		private pComponents.pCollapsePanel cCollapsePanel2;
		private pComponents.pToolButton btnSelectAll_Hilf;
		private pComponents.pToolButton btnDeselectAll_Hilf;
		private pComponents.pCheckedListBox clbEmployees;
		private pComponents.pPanel cPanel4;
		private pComponents.pCollapsePanel cGroupPanel1;
		private pComponents.pLabel pLabel7;
		private pComponents.pNumericUpDown tbpYear;
		private pComponents.pCheckBox ckbNotAPZ;
		private pComponents.pMenuStrip cMenuStrip1;
		private ToolStripMenuItem mRefresh;
		private ToolStripMenuItem mInsertRecord;
		private ToolStripMenuItem mUpdateRecord;
		private ToolStripMenuItem mDeleteRecord;
		/// <summary>
		/// True only while SetTitle runs; ReadDetailedData reads it to skip reloads triggered by
		/// grdList rebuilding.
		/// </summary>
		private bool _mIsReadingData;
		#endregion
	}
}
