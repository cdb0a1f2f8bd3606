/*
 * Shows, for one item, its purchases since a chosen date, grouped per supplier company with the
 * latest document date, average price, total quantity and total free quantity. As the user moves
 * through the grid, the average price of the current row is written into the public text box tb.
 * The caller must call Setup with the item id after construction. Setup sets the start date to six
 * months before the server's date and fills the grid. Pressing the refresh button or F2 reruns the
 * query with the date then shown. Clicking the inherited btnOK closes the dialog with an OK
 * result, so the caller can read tb.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Defs;

namespace ima
{
    public class dlgLatestPurchasePrices : Repository.dlgBase
    {
        private pPanel _pPanel1;
        private pLabel _pLabel1;
        private pLabel _pLabel2;
        private pLabel _pLabel3;
        private pSpecialDateTimePicker _ptDate;
        private pDBGridViewSpecial_Ima2 _pDataGrid1;
        public pLabel lblItemName;
        private pButton _pButton1;
        public pTextBox tb;
        private pLabel _pLabel7;
        private pLabel _pLabel8;
        /// <summary>
        /// Stays -1 until Setup runs; a refresh before that queries with ItemID = -1.
        /// </summary>
        private int iItemID = -1;
        /// <summary>
        /// No components are added to this container, so it may stay null; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgLatestPurchasePrices ()
        {
            InitializeComponent ();
            // The grid's language is assigned after InitializeComponent, because the designer code
            // sets it to null.
            _pDataGrid1.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Both the date and iItemID must be set before FillGrid runs, because FillGrid reads the
        /// date from the picker. Later refreshes use the stored iItemID.
        /// </summary>
        public void Setup ( int item_id )
        {
            // The start date is taken from the server's date rather than the local clock. No
            // ValueChanged handler is attached to the picker, so assigning Value here does not
            // query the database; FillGrid is called explicitly below.
            _ptDate.Value = gf.DateToInt ( Functions.ServerDate ().date.AddMonths ( -6 ) );
            iItemID = item_id;
            FillGrid ( item_id );
        }

        private void FillGrid ( int ItemId )
        {
            // AVG(ItemPrice) averages per purchase row and is not weighted by quantity. For
            // example, rows priced 2.00 and 4.00 with quantities 10 and 30 give avgprice 3.00 and
            // itmQty 40. Because of the left join, rows whose CompanyId has no match in
            // lstCompanies get a null CompanyName and are grouped together. The date is written
            // into the text as yyyy-MM-dd and parsed by MySQL's DATE_FORMAT.
            string sql = string.Format ( @"
                                select Max(A.DocDate) as DocDate, B.Name as CompanyName, 
                                avg(ItemPrice) as avgprice, 
                                Sum(ItemQuantity) as itmQty, 
                                Sum(ItemFreeQty) as freqty,
                                B.ID as CompanyID
                                from lstPurchasesItems AS A
                                left Join lstCompanies as B on A.CompanyId = B.ID
                                where A.ItemID = {0} and A.DocDate>=
                                DATE_FORMAT('{1:yyyy-MM-dd}','%Y-%m-%d')
                                Group By B.Name
", ItemId, gf.IntToDate(_ptDate.Value) );
            // Each call runs a new query, and the grid is rebound to the new data set, replacing
            // the earlier rows.
            TDataSetStruct _da = DBUtils.GetDataSet ( sql );
            _pDataGrid1.Setup ( _da.dataSet, "" );
        }

        /// <summary>
        /// Serves as the refresh handler for both _pButton1 and F2. It ignores sender and e, so it
        /// is also called with nulls.
        /// </summary>
        private void _ptDate_ValueChanged ( object sender, EventArgs e )
        {
            FillGrid ( iItemID );
        }

        /// <summary>
        /// Any key other than F2 is left unhandled here.
        /// </summary>
        private void dlgLatestPurchasePrices_KeyDown ( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.F2 )
                _ptDate_ValueChanged ( null, null );
        }

        /// <summary>
        /// The grid rows come from the query, so the cell named "avgprice" is the aliased average
        /// column. The value passes through FinFunc.GetObjValDecimal and Functions.MakeDouble
        /// before it reaches tb.
        /// </summary>
        private void _pDataGrid1_RowEnter ( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                tb.Text = Functions.MakeDouble ( FinFunc.GetObjValDecimal(
                    _pDataGrid1.Rows [ e.RowIndex ].Cells [ "avgprice" ].Value, 0, false ) );
            }
            catch ( Exception ex )
            {
                // A failure, such as a missing column or a value that cannot be converted, is only
                // logged; tb keeps its previous text.
                FileUtils.WriteInLogIMA ( "MFrmLatestPurchases._pDataGrid_RowEnter " + ex.Message );
            }
        }

        /// <summary>
        /// Attached to the inherited btnOK and not to _pButton1, whose click refreshes the grid
        /// instead.
        /// </summary>
        private void _pButton1_Click ( object sender, EventArgs e )
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void _pPanel1_Paint ( object sender, EventArgs e )
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLatestPurchasePrices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this._pPanel1 = new pComponents.pPanel();
            this._pLabel7 = new pComponents.pLabel();
            this._pButton1 = new pComponents.pButton();
            this._pLabel3 = new pComponents.pLabel();
            this._ptDate = new pComponents.pSpecialDateTimePicker();
            this._pLabel2 = new pComponents.pLabel();
            this.tb = new pComponents.pTextBox();
            this.lblItemName = new pComponents.pLabel();
            this._pLabel1 = new pComponents.pLabel();
            this._pDataGrid1 = new pComponents.pDBGridViewSpecial_Ima2();
            this._pLabel8 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            // All three containers, including this form's own _pPanel1, are suspended so that
            // adding and docking the controls below happens in one layout pass.
            this._pPanel1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this._pDataGrid1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this._pButton1_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject ( "imlGridMenu.ImageStream" ) ) );
            this.imlGridMenu.Images.SetKeyName(0, "Tick.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Remove.ico");
            this.imlGridMenu.Images.SetKeyName(2, "prt.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Print.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Find.ico");
            // 
            // _pPanel1
            // 
            this._pPanel1.Controls.Add(this._pLabel8);
            this._pPanel1.Controls.Add(this._pLabel7);
            this._pPanel1.Controls.Add(this._pButton1);
            this._pPanel1.Controls.Add(this._pLabel3);
            this._pPanel1.Controls.Add(this._ptDate);
            this._pPanel1.Controls.Add(this._pLabel2);
            this._pPanel1.Controls.Add(this.tb);
            this._pPanel1.Controls.Add(this.lblItemName);
            this._pPanel1.Controls.Add(this._pLabel1);
            // Docked to the top with height 203, which matches the grid's Location y of 203.
            this._pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this._pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this._pPanel1.Location = new System.Drawing.Point(0, 0);
            this._pPanel1.Name = "_pPanel1";
            this._pPanel1.Size = new System.Drawing.Size(668, 203);
            this._pPanel1.TabIndex = 1;
            // 
            // _pLabel7
            // 
            this._pLabel7.ForeColor = System.Drawing.Color.DarkGray;
            this._pLabel7.Int1 = 0;
            this._pLabel7.Location = new System.Drawing.Point(12, 83);
            this._pLabel7.Name = "_pLabel7";
            this._pLabel7.pText1 = "";
            this._pLabel7.pText2 = "";
            this._pLabel7.pText3 = "";
            this._pLabel7.Size = new System.Drawing.Size(644, 28);
            this._pLabel7.TabIndex = 7;
            this._pLabel7.Text = "Macht Zeitintervall sichtbar, in dem sich Einverkaufspreise befinden.";
            this._pLabel7.UseCompatibleTextRendering = true;
            this._pLabel7.Click += new System.EventHandler(this._pPanel1_Paint);
            // 
            // _pButton1
            // 
            this._pButton1.Image = ( ( System.Drawing.Image ) ( Properties.Resources.Refresh ) );
            this._pButton1.Location = new System.Drawing.Point(146, 132);
            this._pButton1.Name = "_pButton1";
            this._pButton1.Size = new System.Drawing.Size(130, 26);
            this._pButton1.TabIndex = 6;
            this._pButton1.Text = "Aktualisieren";
            this._pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this._pButton1.UseVisualStyleBackColor = true;
            // The refresh button calls the same handler as F2, so both rerun the query with the
            // date shown at that moment.
            this._pButton1.Click += new System.EventHandler(this._ptDate_ValueChanged);
            // 
            // _pLabel3
            // 
            this._pLabel3.Int1 = 0;
            this._pLabel3.Location = new System.Drawing.Point(12, 115);
            this._pLabel3.Name = "_pLabel3";
            this._pLabel3.pText1 = "";
            this._pLabel3.pText2 = "";
            this._pLabel3.pText3 = "";
            this._pLabel3.Size = new System.Drawing.Size(397, 17);
            this._pLabel3.TabIndex = 5;
            this._pLabel3.Text = "von Einkaufkaufspreise ab dem folgenden Datum überprüfen:";
            this._pLabel3.UseCompatibleTextRendering = true;
            // 
            // _ptDate
            // 
            this._ptDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this._ptDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this._ptDate.Location = new System.Drawing.Point(12, 135);
            this._ptDate.Name = "_ptDate";
            this._ptDate.Size = new System.Drawing.Size(111, 25);
            this._ptDate.TabIndex = 4;
            this._ptDate.UseShortTimeFormat = false;
            // -1 is only an initial value; Setup replaces it before the first query.
            this._ptDate.Value  = -1;
            // 
            // _pLabel2
            // 
            this._pLabel2.Int1 = 0;
            this._pLabel2.Location = new System.Drawing.Point(157, 61);
            this._pLabel2.Name = "_pLabel2";
            this._pLabel2.pText1 = "";
            this._pLabel2.pText2 = "";
            this._pLabel2.pText3 = "";
            this._pLabel2.Size = new System.Drawing.Size(54, 17);
            this._pLabel2.TabIndex = 3;
            this._pLabel2.Text = "Preis pro:";
            this._pLabel2.UseCompatibleTextRendering = true;
            // 
            // tb
            // 
            this.tb.BackColor = System.Drawing.Color.White;
            // tb takes floating-point input (etFloat). With a NaN default and a null Value, it
            // starts empty until a grid row is entered.
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font ( "Tahoma", 9F );
            this.tb.Location = new System.Drawing.Point(12, 58);
            this.tb.Name = "tb";
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font ( "Tahoma", 9F );
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font ( "Tahoma", 9F );
            this.tb.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tb.pReadOnlyFont = new System.Drawing.Font ( "Tahoma", 9F );
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etFloat;
            this.tb.Size = new System.Drawing.Size(139, 22);
            this.tb.TabIndex = 2;
            // Right alignment suits the numeric price written into tb by _pDataGrid1_RowEnter.
            this.tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb.Value  = null;
            // 
            // lblItemName
            // 
            this.lblItemName.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblItemName.Int1 = 0;
            this.lblItemName.Location = new System.Drawing.Point(12, 9);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.pText1 = "";
            this.lblItemName.pText2 = "";
            this.lblItemName.pText3 = "";
            this.lblItemName.Size = new System.Drawing.Size(591, 17);
            this.lblItemName.TabIndex = 1;
            this.lblItemName.Text = "";
            this.lblItemName.UseCompatibleTextRendering = true;
            // 
            // _pLabel1
            // 
            this._pLabel1.Int1 = 0;
            this._pLabel1.Location = new System.Drawing.Point(12, 37);
            this._pLabel1.Name = "_pLabel1";
            this._pLabel1.pText1 = "";
            this._pLabel1.pText2 = "";
            this._pLabel1.pText3 = "";
            this._pLabel1.Size = new System.Drawing.Size(397, 17);
            this._pLabel1.TabIndex = 0;
            this._pLabel1.Text = "";
            this._pLabel1.UseCompatibleTextRendering = true;
            // 
            // _pDataGrid1
            // 
            this._pDataGrid1.AllowUserToAddRows = false;
            this._pDataGrid1.AllowUserToDeleteRows = false;
            this._pDataGrid1.AllowUserToResizeRows = false;
            this._pDataGrid1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font ( "Tahoma", 9F );
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._pDataGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._pDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font ( "Tahoma", 9F );
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._pDataGrid1.DefaultCellStyle = dataGridViewCellStyle1;
            this._pDataGrid1.DisplayBlobRectangle = true;
            this._pDataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pDataGrid1.GridSettings = grsWhite;
            // The list of hidden columns is loaded from the form's resources;
            // HideFieldsSetAsHidden below makes the grid apply it.
            this._pDataGrid1.HiddenFields = ( ( System.Collections.Specialized.StringCollection ) ( resources.GetObject ( "_pDataGrid1.HiddenFields" ) ) );
            this._pDataGrid1.HideFieldsSetAsHidden = true;
            this._pDataGrid1.Language = null;
            this._pDataGrid1.Location = new System.Drawing.Point(0, 203);
            this._pDataGrid1.MenuImageList = null;
            this._pDataGrid1.Name = "_pDataGrid1";
            this._pDataGrid1.NoOrderFields = null;
            this._pDataGrid1.OrderingColumnDiffColor = false;
            this._pDataGrid1.ReadOnly = true;
            this._pDataGrid1.RowHeadersWidth = 55;
            this._pDataGrid1.RowTemplate.Height = 17;
            // Whole rows are selected, which fits _pDataGrid1_RowEnter reading a cell from the row
            // that becomes current.
            this._pDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._pDataGrid1.ShowChecks = false;
            this._pDataGrid1.ShowColProp = true;
            this._pDataGrid1.ShowExport = true;
            this._pDataGrid1.ShowZeros = false;
            this._pDataGrid1.Size = new System.Drawing.Size(668, 244);
            this._pDataGrid1.StandardTab = true;
            this._pDataGrid1.TabIndex = 7;
            this._pDataGrid1.WrapTitle = false;
            // RowEnter runs each time a row becomes current, so tb follows the user's movement
            // through the grid.
            this._pDataGrid1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._pDataGrid1_RowEnter);
            // 
            // _pLabel8
            // 
            this._pLabel8.ForeColor = System.Drawing.Color.DarkGray;
            this._pLabel8.Int1 = 0;
            this._pLabel8.Location = new System.Drawing.Point(12, 163);
            this._pLabel8.Name = "_pLabel8";
            this._pLabel8.pText1 = "";
            this._pLabel8.pText2 = "";
            this._pLabel8.pText3 = "";
            this._pLabel8.Size = new System.Drawing.Size(644, 28);
            this._pLabel8.TabIndex = 8;
            this._pLabel8.Text = "";
            this._pLabel8.UseCompatibleTextRendering = true;
            // 
            // dlgLatestPurchasePrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            // Docked controls are laid out from the back of the z-order to the front. _pDataGrid1
            // is brought to the front below, so _pPanel1 takes its top strip first and the
            // Fill-docked grid gets the rest.
            this.Controls.Add(this._pDataGrid1);
            this.Controls.Add(this._pPanel1);
            this.Name = "dlgLatestPurchasePrices";
            this.Text = "Preissuche im Einkauf";
            // This handler supplies the F2 refresh shortcut.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgLatestPurchasePrices_KeyDown);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this._pPanel1, 0);
            this.Controls.SetChildIndex(this._pDataGrid1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this._pPanel1.ResumeLayout(false);
            // PerformLayout applies the suspended docking of the top panel's children before the
            // grid finishes initializing.
            this._pPanel1.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this._pDataGrid1 ) ).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
