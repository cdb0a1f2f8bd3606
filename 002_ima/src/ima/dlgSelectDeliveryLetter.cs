/*
 * A dialog for picking delivery letters. Setup stores the letter type, the warehouse and currency
 * limits, fills the partner combo and a current-year date range, then loads the grids. LoadLetters
 * builds a filtered SQL query for the upper grid, and LoadItems shows the lines of the current
 * letter in the lower grid. The loading flag stops row-enter events from reloading items while the
 * upper grid is being refilled. OK accepts the selection only when no selected row has a nonzero
 * value in either of the two columns the row-header painter marks, and GetSelectedRecords then
 * returns the selected ids as one joined string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using A;
using DatabaseUtils;
using Repository;
using Ionic.Zip;
using pComponents;
using Utils;
using Utils.Definitions;
using C = A.c7ee50b2e347bc031dc8fa224783a3098;
using CG = A.RowHeaderImages;
using R = ima.Properties.Resources;
namespace ima
{
    public class dlgSelectDeliveryLetter : dlgBase
    {
        private pSplitContainer splitContainer;
        private pPanel pnlTop;
        private pPanel pnlBottom;
        private pDBGridViewSpecial_Ima2 grdItems;
        private pPanel pnlFilter;
        private pPanel pnlItemsHeader;
        private pLabel lblItems;
        /// <summary>
        /// Public, along with cbxPartner, so code outside the dialog can reach the letter grid.
        /// </summary>
        public pDBGridViewSpecial_Ima2 grd;
        private pCheckBox chkShowInvalid;
        private pLabel lblPartner;
        public pComboBox cbxPartner;
        private pCheckBox chkOnlyValid;
        private pSpecialDateTimePicker dtpTo;
        private pSpecialDateTimePicker dtpFrom;
        private pLabel lblValidity;
        private pLabel lblFilterText;
        private pTextBox txtFilterText;
        private pLabel lblInternal;
        private pTextBox txtInternal;
        private pLabel lblContract;
        private pTextBox txtContract;
        private pButton btnRefresh;
        private pLabel lblFunctions;
        private pPanel pnlFunctions;
        private pCheckBox chkInvoiceWithoutContract;
        private pCheckBox chkEuLegalOnly;
        /// <summary>
        /// Picks the header captions LoadLetters applies and is the first value formatted into the
        /// letters query.
        /// </summary>
        private SysEnums.seDeliveryLetterType deliveryLetterType = SysEnums.seDeliveryLetterType.dlt_in;
        /// <summary>
        /// Stored by Setup but not read afterwards; LoadLetters takes the partner from cbxPartner,
        /// so changing the combo changes the query.
        /// </summary>
        private Int32 partnerId = -1;
        /// <summary>
        /// -1 adds no warehouse condition; any other value is appended to the warehouse filter.
        /// </summary>
        private Int32 warehouseId = -1;
        /// <summary>
        /// While true, LoadItems returns at once, so refilling grd fires no item query per entered
        /// row.
        /// </summary>
        private Boolean loading = false;
        /// <summary>
        /// Any value below 1 selects the fixed currency condition; 1 or more is appended to the
        /// id-based one.
        /// </summary>
        private Int32 currencyId = -1;
        /// <summary>
        /// Set by GetSelectedRecords to the id of the last selected row in grid order, or -1 if
        /// that cell is not an integer.
        /// </summary>
        public Int32 first_selected_id = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor loads no data; Setup must be called to fill the combo and both grids.
        /// </summary>
        public dlgSelectDeliveryLetter()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code resets both grids' Language
            // to null.
            grd.Language = pLanguageClass.lngMain;
            grdItems.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Both dates are built as yyyymmdd integers: year*10000+101 gives January 1 and
        /// year*10000+1231 gives December 31 of the server year. LoadLetters clears loading in its
        /// finally block, so the LoadItems call here runs and repeats the item load LoadLetters
        /// already did.
        /// </summary>
        public void Setup(
            SysEnums.seDeliveryLetterType letterType,
            Int32 partnerID,
            Int32 warehouseID,
            Int32 currencyID
        )
        {
            this.loading = true;
            deliveryLetterType = letterType;
            partnerId = partnerID;
            warehouseId = warehouseID;
            currencyId = currencyID;

            Functions.FillCombo( cbxPartner, C.ce420cde8c95f58202e4e593abf2d1938(43006), C.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.GetPartnerList( true, true ).dataSet, true, false );
            Functions.SetComboValue( cbxPartner, partnerID );
            dtpFrom.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            dtpTo.Value = GV.gv.ServerDate.date.Year * 10000 + 1231;
            LoadLetters( -1 );
            LoadItems();
            this.loading = false;
        }

        /// <summary>
        /// locateId -1 keeps whatever row the refilled grid lands on; refresh and the checkbox pass
        /// grd.CurrentID so the same letter is selected again after a reload.
        /// </summary>
        private void LoadLetters( Int32 locateId )
        {
            this.loading = true;
            try
            {
                String currencyFilter = "";
                String warehouseFilter = "";
                // The invalid, EU and valid parts start out as active conditions. A checked
                // show-invalid box blanks its part, while the valid and EU parts are blanked
                // when their boxes are unchecked, so those boxes narrow the result.
                String invalidFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3323123 );
                String euFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3323166 );
                String validFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3323207 );
                // dtpFrom and dtpTo become the first two placeholders of the date condition.
                String dateFilter = String.Format( C.ce420cde8c95f58202e4e593abf2d1938( 3324599 ), dtpFrom.Value, dtpTo.Value );
                String textFilter = "";
                String contractFilter = "";
                String extraFilter = "";

                if( currencyId < 1 )
                {
                    currencyFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3324775 );
                }
                else
                {
                    currencyFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3324836 ) + currencyId;
                }

                if( chkShowInvalid.Checked )
                    invalidFilter = "";
                if( !chkOnlyValid.Checked )
                    validFilter = "";
                if( !chkEuLegalOnly.Checked )
                    euFilter = "";

                if( warehouseId != -1 )
                    warehouseFilter = C.ce420cde8c95f58202e4e593abf2d1938( 3324881 ) + warehouseId;

                // User text is passed through MySqlHelper.EscapeString before it is formatted into
                // the SQL, and an empty box contributes no condition.
                if( txtFilterText.Text != "" )
                    textFilter = String.Format( C.ce420cde8c95f58202e4e593abf2d1938( 3324924 ), MySql.Data.MySqlClient.MySqlHelper.EscapeString( txtFilterText.Text ) );

                if( txtContract.Text != "" )
                    contractFilter = String.Format( C.ce420cde8c95f58202e4e593abf2d1938( 3324973 ), MySql.Data.MySqlClient.MySqlHelper.EscapeString( txtContract.Text ) );

                // Eleven values fill the template in order: type, warehouse, partner, currency,
                // invalid, valid, date, text, contract, extra and EU parts; a blanked part drops
                // out of the WHERE clause.
                String sql = String.Format( C.ce420cde8c95f58202e4e593abf2d1938( 3325155 ), deliveryLetterType, warehouseFilter, Functions.ComboSelValue( cbxPartner ), currencyFilter, invalidFilter, validFilter, dateFilter, textFilter, contractFilter, extraFilter, euFilter );
                TDataSetStruct ds = DBUtils.GetDataSet( sql );
                if( ds.BasePackage.Result == 0 )
                {
                    grd.Setup( ds.dataSet, C.ce420cde8c95f58202e4e593abf2d1938( 2666100 ), GV.gv.UserData.HeadersMultiline );
                    // The same two columns get different captions for incoming letters and for
                    // other types.
                    if( deliveryLetterType == SysEnums.seDeliveryLetterType.dlt_in )
                    {
                        grd.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 3327209 )].HeaderText = C.ce420cde8c95f58202e4e593abf2d1938( 3327248 );
                        grd.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 3327277 )].HeaderText = C.ce420cde8c95f58202e4e593abf2d1938( 3327320 );
                    }
                    else
                    {
                        grd.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 3327209 )].HeaderText = C.ce420cde8c95f58202e4e593abf2d1938( 2671013 );
                        grd.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 3327277 )].HeaderText = C.ce420cde8c95f58202e4e593abf2d1938( 3327353 );
                    }
                    grd.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 3327390 )].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    // Locate runs while loading is still true, so moving to the row triggers no
                    // item query.
                    if( locateId != -1 )
                        grd.Locate( C.ce420cde8c95f58202e4e593abf2d1938( 2666100 ), locateId );
                }
                else
                {
                    // On a failed query the grid keeps its previous rows and only the log records
                    // the message.
                    FileUtils.WriteInLogIMA( C.ce420cde8c95f58202e4e593abf2d1938( 3327421 ) + ds.BasePackage.LogMessage );
                }
                grd.Focus();
                // Cleared before LoadItems because that method returns early while loading is set.
                this.loading = false;
                LoadItems();
            }
            finally
            {
                this.loading = false;
            }
        }

        /// <summary>
        /// Queries the lines of grd.CurrentID; with no current row the query runs with -1.
        /// </summary>
        private void LoadItems()
        {
            if( this.loading ) return;

            String sql = String.Format( C.ce420cde8c95f58202e4e593abf2d1938( 3327508 ), grd.CurrentID );
            TDataSetStruct ds = DBUtils.GetDataSet( sql );
            if( ds.BasePackage.Result == 0 )
            {
                grdItems.Setup( ds.dataSet, C.ce420cde8c95f58202e4e593abf2d1938( 2669572 ), GV.gv.UserData.HeadersMultiline );
                grdItems.Columns[C.ce420cde8c95f58202e4e593abf2d1938( 52332 )].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                FileUtils.WriteInLogIMA( C.ce420cde8c95f58202e4e593abf2d1938( 3328346 ) + ds.BasePackage.LogMessage );
            }
        }

        /// <summary>
        /// Each row change reloads the items grid unless a reload of grd is in progress.
        /// </summary>
        private void grd_RowEnter( object sender, DataGridViewCellEventArgs e )
        {
            LoadItems();
        }

        /// <summary>
        /// With no current row only a message appears and the dialog stays open. Otherwise the
        /// first selected row with a nonzero value in either checked column shows a message and
        /// returns before DialogResult is set.
        /// </summary>
        private void btnOK_Click( object sender, EventArgs e )
        {
            if( grd.CurrentID == -1 )
            {
                DialogResult result = gf.pMessage( C.ce420cde8c95f58202e4e593abf2d1938( 3328415 ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
            }
            else
            {
                foreach( DataGridViewRow row in grd.Rows )
                {
                    if( row.Selected )
                    {
                        // GetObjValInt maps unreadable cells to 0, so such a cell counts as
                        // passing.
                        switch( FinFunc.GetObjValInt( row.Cells[C.ce420cde8c95f58202e4e593abf2d1938( 3328480 )].Value, 0 ) == 0 && FinFunc.GetObjValInt( row.Cells[C.ce420cde8c95f58202e4e593abf2d1938( 3328495 )].Value, 0 ) == 0 )
                        {
                            case true:
                                break;
                            case false:
                                gf.pMessage( C.ce420cde8c95f58202e4e593abf2d1938( 3328510 ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
                                return;
                        }
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Joins the id cells of the selected rows in grid order with a separator: rows with ids 5
        /// and 9 selected give "5", the separator, then "9", and first_selected_id ends as 9. No
        /// selection returns an empty string.
        /// </summary>
        public String GetSelectedRecords()
        {
            String result = "";
            foreach( DataGridViewRow row in grd.Rows )
            {
                if( row.Selected )
                {
                    first_selected_id = FinFunc.GetObjValInt( row.Cells[C.ce420cde8c95f58202e4e593abf2d1938( 2666100 )].Value, -1 );
                    switch( result == "" )
                    {
                        case true:
                            result = row.Cells[C.ce420cde8c95f58202e4e593abf2d1938( 2666100 )].Value.ToString();
                            break;
                        case false:
                            result += C.ce420cde8c95f58202e4e593abf2d1938( 63202 ) + row.Cells[C.ce420cde8c95f58202e4e593abf2d1938( 2666100 )].Value.ToString();
                            break;
                    }
                }
            }
            return result;
        }

        private void chkShowInvalid_CheckedChanged( object sender, EventArgs e )
        {
            LoadLetters( grd.CurrentID );
        }

        private void btnRefresh_Click( object sender, EventArgs e )
        {
            LoadLetters( grd.CurrentID );
        }

        /// <summary>
        /// F2 acts as the refresh button, but only while that button is enabled.
        /// </summary>
        private void dlgSelectDeliveryLetter_KeyDown( object sender, KeyEventArgs e )
        {
            if( e.KeyCode == Keys.F2 && btnRefresh.Enabled )
                btnRefresh_Click( null, null );
        }

        /// <summary>
        /// Draws a dot in the row header (ColumnIndex -1, RowIndex 0 or more, so not the column
        /// header) when either of the two columns btnOK_Click checks is above 0. Any exception
        /// while reading the cells is swallowed, leaving that header unmarked.
        /// </summary>
        private void grd_CellPainting( object sender, DataGridViewCellPaintingEventArgs e )
        {
            try
            {
                if( e.ColumnIndex == -1 && e.RowIndex > -1 )
                {
                    if( Convert.ToInt32( grd.Rows[e.RowIndex].Cells[C.ce420cde8c95f58202e4e593abf2d1938( 3328480 )].Value ) > 0 || Convert.ToInt32( grd.Rows[e.RowIndex].Cells[C.ce420cde8c95f58202e4e593abf2d1938( 3328495 )].Value ) > 0 )
                    {
                        gf.DrawUserImage( 12, 12, CG.RefusedRowDot, e, 25 );
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer's component container before the base dialog cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the split layout with filters and the letter grid above and the item grid below,
        /// and wires the OK, refresh, checkbox, key and grid events that drive the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( dlgSelectDeliveryLetter ) );
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.splitContainer = new pComponents.pSplitContainer();
            this.pnlTop = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlFilter = new pComponents.pPanel();
            this.chkInvoiceWithoutContract = new pComponents.pCheckBox();
            this.btnRefresh = new pComponents.pButton();
            this.lblInternal = new pComponents.pLabel();
            this.txtInternal = new pComponents.pTextBox();
            this.lblContract = new pComponents.pLabel();
            this.txtContract = new pComponents.pTextBox();
            this.lblFilterText = new pComponents.pLabel();
            this.txtFilterText = new pComponents.pTextBox();
            this.dtpTo = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pSpecialDateTimePicker();
            this.lblValidity = new pComponents.pLabel();
            this.chkOnlyValid = new pComponents.pCheckBox();
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.chkShowInvalid = new pComponents.pCheckBox();
            this.pnlBottom = new pComponents.pPanel();
            this.grdItems = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlItemsHeader = new pComponents.pPanel();
            this.lblFunctions = new pComponents.pLabel();
            this.pnlFunctions = new pComponents.pPanel();
            this.lblItems = new pComponents.pLabel();
            this.chkEuLegalOnly = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.pnlItemsHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 649);
            this.pPanel1.Size = new System.Drawing.Size(1108, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(908, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName( 0, "" );
            this.imlGridMenu.Images.SetKeyName( 1, "" );
            this.imlGridMenu.Images.SetKeyName( 2, "" );
            this.imlGridMenu.Images.SetKeyName( 3, "" );
            this.imlGridMenu.Images.SetKeyName( 4, "" );
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add( this.pnlTop );
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add( this.pnlBottom );
            this.splitContainer.Size = new System.Drawing.Size( 1108, 685 );
            this.splitContainer.SplitterDistance = 412;
            this.splitContainer.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlTop.Controls.Add( this.grd );
            this.pnlTop.Controls.Add( this.pnlFilter );
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb( ((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))) ;
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb( ((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))) ;
            this.pnlTop.Location = new System.Drawing.Point( 0, 0 );
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size( 1108, 412 );
            this.pnlTop.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle10;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point( 0, 106 );
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = null;
            this.grd.OrderingColumnDiffColor = false;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 55;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size( 1108, 306 );
            this.grd.TabIndex = 7;
            this.grd.WrapTitle = false;
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            this.grd.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_RowEnter);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add( this.chkEuLegalOnly );
            this.pnlFilter.Controls.Add( this.chkInvoiceWithoutContract );
            this.pnlFilter.Controls.Add( this.btnRefresh );
            this.pnlFilter.Controls.Add( this.lblInternal );
            this.pnlFilter.Controls.Add( this.txtInternal );
            this.pnlFilter.Controls.Add( this.lblContract );
            this.pnlFilter.Controls.Add( this.txtContract );
            this.pnlFilter.Controls.Add( this.lblFilterText );
            this.pnlFilter.Controls.Add( this.txtFilterText );
            this.pnlFilter.Controls.Add( this.dtpTo );
            this.pnlFilter.Controls.Add( this.dtpFrom );
            this.pnlFilter.Controls.Add( this.lblValidity );
            this.pnlFilter.Controls.Add( this.chkOnlyValid );
            this.pnlFilter.Controls.Add( this.lblPartner );
            this.pnlFilter.Controls.Add( this.cbxPartner );
            this.pnlFilter.Controls.Add( this.chkShowInvalid );
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.GradientEndColor = System.Drawing.Color.FromArgb( ((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))) ;
            this.pnlFilter.GradientStartColor = System.Drawing.Color.FromArgb( ((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))) ;
            this.pnlFilter.Location = new System.Drawing.Point( 0, 0 );
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size( 1108, 106 );
            this.pnlFilter.TabIndex = 8;
            // 
            // chkInvoiceWithoutContract
            // 
            this.chkInvoiceWithoutContract.Location = new System.Drawing.Point( 543, 49 );
            this.chkInvoiceWithoutContract.Name = "chkInvoiceWithoutContract";
            this.chkInvoiceWithoutContract.Size = new System.Drawing.Size( 268, 18 );
            this.chkInvoiceWithoutContract.TabIndex = 139;
            this.chkInvoiceWithoutContract.Text = "Iba s faktúrou bez zmluvy";
            this.chkInvoiceWithoutContract.UseVisualStyleBackColor = true;
            this.chkInvoiceWithoutContract.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = R.Refresh;
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new System.Drawing.Point( 561, 73 );
            this.btnRefresh.Name = "pButton2";
            this.btnRefresh.Padding = new System.Windows.Forms.Padding( 5, 0, 0, 0 );
            this.btnRefresh.Size = new System.Drawing.Size( 148, 27 );
            this.btnRefresh.TabIndex = 138;
            this.btnRefresh.Text = "Obnoviť";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblInternal
            // 
            this.lblInternal.Int1 = 0;
            this.lblInternal.Location = new System.Drawing.Point( 817, 14 );
            this.lblInternal.Name = "lblInternal";
            this.lblInternal.pText1 = "";
            this.lblInternal.pText2 = "";
            this.lblInternal.pText3 = "";
            this.lblInternal.Size = new System.Drawing.Size( 172, 17 );
            this.lblInternal.TabIndex = 137;
            this.lblInternal.Text = "Interná DÍ";
            this.lblInternal.UseCompatibleTextRendering = true;
            this.lblInternal.Visible = false;
            // 
            // txtInternal
            // 
            this.txtInternal.BackColor = System.Drawing.Color.White;
            this.txtInternal.DefaultValue = double.NaN;
            this.txtInternal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternal.Location = new System.Drawing.Point( 817, 32 );
            this.txtInternal.Name = "txtInternal";
            this.txtInternal.pColor = System.Drawing.Color.White;
            this.txtInternal.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtInternal.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternal.pReadOnlyColor = System.Drawing.Color.FromArgb( ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtInternal.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtInternal.pText1 = "";
            this.txtInternal.pText2 = "";
            this.txtInternal.pText3 = "";
            this.txtInternal.pType = TEditType.etText;
            this.txtInternal.Size = new System.Drawing.Size( 291, 22 );
            this.txtInternal.TabIndex = 136;
            this.txtInternal.Value = "";
            this.txtInternal.Visible = false;
            // 
            // lblContract
            // 
            this.lblContract.Int1 = 0;
            this.lblContract.Location = new System.Drawing.Point( 190, 58 );
            this.lblContract.Name = "lblContract";
            this.lblContract.pText1 = "";
            this.lblContract.pText2 = "";
            this.lblContract.pText3 = "";
            this.lblContract.Size = new System.Drawing.Size( 172, 17 );
            this.lblContract.TabIndex = 135;
            this.lblContract.Text = "Zmluva - číslo";
            this.lblContract.UseCompatibleTextRendering = true;
            // 
            // txtContract
            // 
            this.txtContract.BackColor = System.Drawing.Color.White;
            this.txtContract.DefaultValue = double.NaN;
            this.txtContract.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtContract.Location = new System.Drawing.Point( 190, 76 );
            this.txtContract.Name = "txtContract";
            this.txtContract.pColor = System.Drawing.Color.White;
            this.txtContract.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtContract.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtContract.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtContract.pReadOnlyColor = System.Drawing.Color.FromArgb( ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtContract.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtContract.pText1 = "";
            this.txtContract.pText2 = "";
            this.txtContract.pText3 = "";
            this.txtContract.pType = TEditType.etText;
            this.txtContract.Size = new System.Drawing.Size( 347, 22 );
            this.txtContract.TabIndex = 134;
            this.txtContract.Value = "";
            // 
            // lblFilterText
            // 
            this.lblFilterText.Int1 = 0;
            this.lblFilterText.Location = new System.Drawing.Point( 12, 58 );
            this.lblFilterText.Name = "lblFilterText";
            this.lblFilterText.pText1 = "";
            this.lblFilterText.pText2 = "";
            this.lblFilterText.pText3 = "";
            this.lblFilterText.Size = new System.Drawing.Size( 172, 17 );
            this.lblFilterText.TabIndex = 133;
            this.lblFilterText.Text = "Dátum platnosti od - do";
            this.lblFilterText.UseCompatibleTextRendering = true;
            // 
            // txtFilterText
            // 
            this.txtFilterText.BackColor = System.Drawing.Color.White;
            this.txtFilterText.DefaultValue = double.NaN;
            this.txtFilterText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterText.Location = new System.Drawing.Point( 12, 76 );
            this.txtFilterText.Name = "txtFilterText";
            this.txtFilterText.pColor = System.Drawing.Color.White;
            this.txtFilterText.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterText.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFilterText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterText.pReadOnlyColor = System.Drawing.Color.FromArgb( ((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtFilterText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFilterText.pText1 = "";
            this.txtFilterText.pText2 = "";
            this.txtFilterText.pText3 = "";
            this.txtFilterText.pType = TEditType.etText;
            this.txtFilterText.Size = new System.Drawing.Size( 172, 22 );
            this.txtFilterText.TabIndex = 132;
            this.txtFilterText.Value = "";
            // 
            // dtpTo
            // 
            this.dtpTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTo.Location = new System.Drawing.Point( 132, 27 );
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size( 114, 25 );
            this.dtpTo.TabIndex = 130;
            this.dtpTo.UseShortTimeFormat = false;
            this.dtpTo.Value = -1;
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFrom.Location = new System.Drawing.Point( 12, 27 );
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size( 114, 25 );
            this.dtpFrom.TabIndex = 129;
            this.dtpFrom.UseShortTimeFormat = false;
            this.dtpFrom.Value = -1;
            // 
            // lblValidity
            // 
            this.lblValidity.Int1 = 0;
            this.lblValidity.Location = new System.Drawing.Point( 12, 7 );
            this.lblValidity.Name = "lblValidity";
            this.lblValidity.pText1 = "";
            this.lblValidity.pText2 = "";
            this.lblValidity.pText3 = "";
            this.lblValidity.Size = new System.Drawing.Size( 234, 17 );
            this.lblValidity.TabIndex = 131;
            this.lblValidity.Text = "Doba platnosti";
            this.lblValidity.UseCompatibleTextRendering = true;
            // 
            // chkOnlyValid
            // 
            this.chkOnlyValid.Location = new System.Drawing.Point( 543, 8 );
            this.chkOnlyValid.Name = "chkOnlyValid";
            this.chkOnlyValid.Size = new System.Drawing.Size( 243, 18 );
            this.chkOnlyValid.TabIndex = 128;
            this.chkOnlyValid.Text = "Len platné Dodacie listy";
            this.chkOnlyValid.UseVisualStyleBackColor = true;
            // 
            // lblPartner
            // 
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point( 273, 8 );
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size( 160, 17 );
            this.lblPartner.TabIndex = 127;
            this.lblPartner.Text = "Partner";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point( 273, 27 );
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size( 265, 22 );
            this.cbxPartner.TabIndex = 126;
            this.cbxPartner.TranslateIt = false;
            // 
            // chkShowInvalid
            // 
            this.chkShowInvalid.Location = new System.Drawing.Point( 817, 60 );
            this.chkShowInvalid.Name = "chkShowInvalid";
            this.chkShowInvalid.Size = new System.Drawing.Size( 202, 18 );
            this.chkShowInvalid.TabIndex = 1;
            this.chkShowInvalid.Text = "Zobraziť aj neplatné";
            this.chkShowInvalid.UseVisualStyleBackColor = true;
            this.chkShowInvalid.Visible = false;
            this.chkShowInvalid.CheckedChanged += new System.EventHandler(this.chkShowInvalid_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add( this.grdItems );
            this.pnlBottom.Controls.Add( this.pnlItemsHeader );
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.GradientEndColor = System.Drawing.Color.FromArgb( ((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))) ;
            this.pnlBottom.GradientStartColor = System.Drawing.Color.FromArgb( ((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))) ;
            this.pnlBottom.Location = new System.Drawing.Point( 0, 0 );
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size( 1108, 269 );
            this.pnlBottom.TabIndex = 0;
            // 
            // grdItems
            // 
            this.grdItems.AllowUserToAddRows = false;
            this.grdItems.AllowUserToDeleteRows = false;
            this.grdItems.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdItems.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdItems.DisplayBlobRectangle = true;
            this.grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItems.GridSettings = this.grsWhite;
            this.grdItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("c07df75b5ce23b41865afe72199fbc133.HiddenFields")));
            this.grdItems.HideFieldsSetAsHidden = true;
            this.grdItems.Language = null;
            this.grdItems.Location = new System.Drawing.Point( 0, 26 );
            this.grdItems.MenuImageList = null;
            this.grdItems.MultiSelect = false;
            this.grdItems.Name = "grdItems";
            this.grdItems.NoOrderFields = null;
            this.grdItems.OrderingColumnDiffColor = false;
            this.grdItems.ReadOnly = true;
            this.grdItems.RowHeadersWidth = 55;
            this.grdItems.RowTemplate.Height = 17;
            this.grdItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdItems.ShowChecks = false;
            this.grdItems.ShowColProp = false;
            this.grdItems.ShowExport = true;
            this.grdItems.ShowZeros = true;
            this.grdItems.Size = new System.Drawing.Size( 1108, 243 );
            this.grdItems.TabIndex = 8;
            this.grdItems.WrapTitle = false;
            // 
            // pnlItemsHeader
            // 
            this.pnlItemsHeader.Controls.Add( this.lblFunctions );
            this.pnlItemsHeader.Controls.Add( this.pnlFunctions );
            this.pnlItemsHeader.Controls.Add( this.lblItems );
            this.pnlItemsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemsHeader.GradientEndColor = System.Drawing.Color.FromArgb( ((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))) ;
            this.pnlItemsHeader.GradientStartColor = System.Drawing.Color.FromArgb( ((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))) ;
            this.pnlItemsHeader.Location = new System.Drawing.Point( 0, 0 );
            this.pnlItemsHeader.Name = "pnlItemsHeader";
            this.pnlItemsHeader.Size = new System.Drawing.Size( 1108, 26 );
            this.pnlItemsHeader.TabIndex = 9;
            // 
            // lblFunctions
            // 
            this.lblFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFunctions.AutoSize = true;
            this.lblFunctions.Int1 = 0;
            this.lblFunctions.Location = new System.Drawing.Point( 988, 4 );
            this.lblFunctions.Name = "lblFunctions";
            this.lblFunctions.Padding = new System.Windows.Forms.Padding( 20, 0, 0, 0 );
            this.lblFunctions.pText1 = "";
            this.lblFunctions.pText2 = "";
            this.lblFunctions.pText3 = "";
            this.lblFunctions.Size = new System.Drawing.Size( 75, 19 );
            this.lblFunctions.TabIndex = 140;
            this.lblFunctions.Text = "FUNKCIE";
            this.lblFunctions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFunctions.UseCompatibleTextRendering = true;
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFunctions.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pnlFunctions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFunctions.GradientEndColor = System.Drawing.Color.FromArgb( ((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255))))) ;
            this.pnlFunctions.GradientStartColor = System.Drawing.Color.FromArgb( ((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255))))) ;
            this.pnlFunctions.Location = new System.Drawing.Point( 1080, 4 );
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size( 16, 16 );
            this.pnlFunctions.TabIndex = 139;
            // 
            // lblItems
            // 
            this.lblItems.Int1 = 0;
            this.lblItems.Location = new System.Drawing.Point( 12, 5 );
            this.lblItems.Name = "lblItems";
            this.lblItems.pText1 = "";
            this.lblItems.pText2 = "";
            this.lblItems.pText3 = "";
            this.lblItems.Size = new System.Drawing.Size( 315, 18 );
            this.lblItems.TabIndex = 0;
            this.lblItems.Text = "Zoraďte dodávky podľa zmluvy";
            this.lblItems.UseCompatibleTextRendering = true;
            // 
            // chkEuLegalOnly
            // 
            this.chkEuLegalOnly.Location = new System.Drawing.Point( 543, 29 );
            this.chkEuLegalOnly.Name = "chkEuLegalOnly";
            this.chkEuLegalOnly.Size = new System.Drawing.Size( 243, 18 );
            this.chkEuLegalOnly.TabIndex = 140;
            this.chkEuLegalOnly.Text = "EU dodávky len Právnické osoby";
            this.chkEuLegalOnly.UseVisualStyleBackColor = true;
            // 
            // dlgSelectDeliveryLetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1108, 685 );
            this.ControlBox = true;
            this.Controls.Add( this.splitContainer );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSelectDeliveryLetter";
            this.SaveSettings = true;
            this.Text = "Výber dodacieho listu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgSelectDeliveryLetter_KeyDown);
            this.Controls.SetChildIndex( this.splitContainer, 0 );
            this.Controls.SetChildIndex( this.pPanel1, 0 );
            this.pPanel1.ResumeLayout( false );
            this.pPanel3.ResumeLayout( false );
            this.splitContainer.Panel1.ResumeLayout( false );
            this.splitContainer.Panel2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout( false );
            this.pnlTop.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlFilter.ResumeLayout( false );
            this.pnlFilter.PerformLayout();
            this.pnlBottom.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.pnlItemsHeader.ResumeLayout( false );
            this.pnlItemsHeader.PerformLayout();
            this.ResumeLayout( false );

        }
	}
}
