/*
 * Records a new value change for one fixed-asset item. The caller may set DateFromInvoice and
 * AmountFromInvoice, then calls Setup with the item id. Setup loads the item's location and last
 * amortization date and proposes a date and an amount. On OK the inputs are checked. If the date
 * is more than a day after the last amortization, accounting and tax depreciation are run in one
 * transaction before the value change is inserted. The resulting record ids and the added amount
 * are left in public fields for the caller.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgFANewValue : Repository.dlgBase
	{
		// --- Controls ------------------------------------------------ //
		private pComponents.pLabel					lblDate;
		public pComponents.pTextBox					tbValue;
		private pComponents.pLabel					lblValue;
		private pComponents.pLabel					lblLocation;
		private pComponents.pLabel					lblGLAcc;
		private pComponents.pMultiColumnCombo		mcbFALocID;
		private pComponents.pMultiColumnCombo		mcbGLAcc;
		private pComponents.pLabel					lblDescr;
		public pComponents.pTextBox					tbDescr;
		public pComponents.pSpecialDateTimePicker	dtp;
		
		// --- Member Variables ---------------------------------------- //
		int						mFaID                                     = -1;
		/// <summary>
		/// Integer date read from faitems.amortstart by Setup; it stays -1 until Setup has run.
		/// </summary>
		public int				LastAmortDate                             = -1;
		/// <summary>
		/// These two stay -1 unless btnOK_Click ran the catch-up depreciation.
		/// </summary>
		public int				LastAccRecID                              = -1;
		public int				LastTaxRecID                              = -1;
		public int              LastValueChangeRecID                      = -1;
		public double			AddedValue                                = 0;
		/// <summary>
		/// Setup reads these two fields, so they must be set before it is called to have any
		/// effect.
		/// </summary>
		public int				DateFromInvoice                           = -1;
		public double			AmountFromInvoice                         = 0;
		
		private System.ComponentModel.IContainer components               = null;
		
		public dlgFANewValue()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns 0 on success and -1 on any exception, which is logged. For example, no faitems
		/// row for faID makes Rows[0] throw.
		/// </summary>
		public int Setup( int faID )
		{
			try
			{
				mFaID                                                     = faID;
				
				Functions.FillMultiColumnCombo( mcbFALocID, "ID", "AccNo", AccType.GetAccNoDataSetMultiColumn_ID( 1, -1 ), false, true );
				Functions.FillMultiColumnCombo( mcbGLAcc,   "ID", "AccNo", AccType.GetAccNoDataSetMultiColumn_ID( 1, -1 ), false, true );
				
				TDataSetStruct tDSA = DBUtils.GetDataSet( "SELECT locid, accid, amortstart FROM faitems WHERE faid = " + faID );
				
				Functions.SetComboValue( mcbFALocID, FinFunc.GetObjValInt( tDSA.dataSet.Tables[ 0 ].Rows[ 0 ][ "locid" ], -1 ) );
				// The GL account defaults to the FAConGLAID setting, whatever account the item
				// itself has.
				Functions.SetComboValue( mcbGLAcc, SettingsFromDB.FAConGLAID );
				
				LastAmortDate                                             = Convert.ToInt32( tDSA.dataSet.Tables[ 0 ].Rows[ 0 ][ "amortstart" ] );
				
				if( DateFromInvoice != -1 )
				{
					// Proposes the day after the last amortization, or the invoice date if that is
					// later. For last amortization day D: an invoice dated D+10 gives D+10, and
					// one dated D-3 gives D+1.
					dtp.Value                                             = Math.Max( gf.DateToInt( gf.IntToDate( LastAmortDate ).AddDays( 1 ) ), DateFromInvoice );
				}
				else
				{
					dtp.Value                                             = gf.DateToInt( gf.IntToDate( LastAmortDate ).AddDays( 1 ) );
				}
				
				// A zero amount leaves the value box unfilled.
				if( AmountFromInvoice != 0 )
				{
					tbValue.Text                                          = Functions.MakeDouble( AmountFromInvoice );
				}
				
				return 0;
			}
			catch( Exception E )
			{
				FileUtils.WriteInLogIMA( "dlgNewFAValue.cs: Setup failed: " + E.Message );
				return -1;
			}
		}
		
		private void dlgNewFAValue_Load( object sender, EventArgs e )
		{
			tbValue.Focus();
			SetTitle( -1, -1 );
		}
		
		private void btnOK_Click( object sender, System.EventArgs e )
		{
			// Checks run in order. The first failure shows its message and focuses its control,
			// and the dialog stays open with nothing written.
			if( dtp.Value == -1 ) // date nessesary
			{
				gf.pMessage( "Date is mandatory. Can be changed in the details tab.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
				dtp.Focus();
			}
			else if( tbValue.Text == "" ) // value nessesary
			{
				gf.pMessage( "Amount is mandatory. Can be changed in the details tab.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
				tbValue.Focus();
			}
			else if( Functions.ComboSelValue( mcbFALocID ) == -1 ) // location nessesary
			{
				gf.pMessage( "Location is mandatory. Can be changed in the details tab.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
				mcbFALocID.Focus();
			}
			else if( Functions.ComboSelValue( mcbGLAcc ) == -1 ) // GL account nessesary
			{
				gf.pMessage( "GL Account is mandatory. Can be changed in the details tab.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
				mcbGLAcc.Focus();
			}
			else if( dtp.Value <= LastAmortDate )
			{
				// The change date must be strictly after the last amortization, so D itself is
				// refused.
				gf.pMessage( "Change date cannot be equal or before last amortization date.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
				dtp.Focus();
			}
			else
			{
				// Choosing D+1 needs no catch-up. Choosing D+5 runs both depreciations through
				// D+4, the day before the change. Answering No returns with nothing written.
				if( dtp.Value > gf.DateToInt( gf.IntToDate( LastAmortDate ).AddDays( 1 ) ) ) // selected date is later than the day after last amort
				{
					if( gf.pMessage( "Depreciation up to the day before the change date will be processed first. Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "" ) == DialogResult.No ) return;
					DBUtils.BeginTransaction();
					try
					{
						LastAccRecID                                      = Depreciation.ProcessAccountingAmort( mFaID, gf.DateToInt( gf.IntToDate( dtp.Value ).AddDays( -1 ) ) );
						LastTaxRecID                                      = Depreciation.ProcessTaxAmort       ( mFaID, gf.DateToInt( gf.IntToDate( dtp.Value ).AddDays( -1 ) ) );
						DBUtils.Commit();
					}
					catch( Exception E )
					{
						// On failure both depreciation runs are rolled back, and the method
						// returns before the value change is inserted.
						DBUtils.Rollback();
						FileUtils.WriteInLogIMA( "Could not process depreciation: " + E.Message );
						gf.pMessage( "Could not process depreciation.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
						return;
					}
				}
				
				LastValueChangeRecID                                      = Depreciation.InsertValueChange( mFaID, dtp.Value, Functions.ComboSelValue( mcbFALocID ), Functions.ComboSelValue( mcbGLAcc ), Convert.ToDouble( tbValue.Text ), tbDescr.Text );
				AddedValue                                                = Convert.ToDouble( tbValue.Text );
				
				// Setting DialogResult closes the modal dialog, so the caller only reads the
				// result fields after OK.
				this.DialogResult                                         = DialogResult.OK;
			}
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Designer layout; it also wires the OK click and Load handlers and starts dtp at -1,
		/// meaning no date until Setup assigns one.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgFANewValue ) );
			this.dtp         = new pComponents.pSpecialDateTimePicker();
			this.lblDate     = new pComponents.pLabel();
			this.tbValue     = new pComponents.pTextBox();
			this.lblValue    = new pComponents.pLabel();
			this.lblLocation = new pComponents.pLabel();
			this.lblGLAcc    = new pComponents.pLabel();
			this.mcbFALocID  = new pComponents.pMultiColumnCombo();
			this.mcbGLAcc    = new pComponents.pMultiColumnCombo();
			this.lblDescr    = new pComponents.pLabel();
			this.tbDescr     = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point( 0, 229 );
			this.pPanel1.Size = new System.Drawing.Size( 388, 36 );
			this.pPanel1.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point( 188, 1 );
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ( System.Windows.Forms.ImageListStreamer )resources.GetObject( "imlGridMenu.ImageStream" );
			this.imlGridMenu.Images.SetKeyName( 0, "add.png" );
			this.imlGridMenu.Images.SetKeyName( 1, "edit.png" );
			this.imlGridMenu.Images.SetKeyName( 2, "delete.png" );
			this.imlGridMenu.Images.SetKeyName( 3, "refresh.png" );
			this.imlGridMenu.Images.SetKeyName( 4, "print.png" );
			// 
			// dtp
			// 
			this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtp.Location = new System.Drawing.Point( 12, 35 );
			this.dtp.Name = "dtp";
			this.dtp.Size = new System.Drawing.Size( 123, 22 );
			this.dtp.TabIndex = 0;
			this.dtp.UseShortTimeFormat = false;
			this.dtp.Value = -1;
			// 
			// lblDate
			// 
			this.lblDate.Int1 = 0;
			this.lblDate.Location = new System.Drawing.Point( 11, 16 );
			this.lblDate.Name = "lblDate";
			this.lblDate.pText1 = "";
			this.lblDate.pText2 = "";
			this.lblDate.pText3 = "";
			this.lblDate.Size = new System.Drawing.Size( 120, 16 );
			this.lblDate.TabIndex = 112;
			this.lblDate.Text = "Date";
			this.lblDate.UseCompatibleTextRendering = true;
			// 
			// tbValue
			// 
			this.tbValue.BackColor = System.Drawing.Color.White;
			this.tbValue.DefaultValue = double.NaN;
			this.tbValue.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.tbValue.Location = new System.Drawing.Point( 159, 35 );
			this.tbValue.MaxLength = 100;
			this.tbValue.Name = "tbValue";
			this.tbValue.pColor = System.Drawing.Color.White;
			this.tbValue.pFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbValue.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbValue.pNegativeFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbValue.pReadOnlyColor = System.Drawing.Color.Beige;
			this.tbValue.pReadOnlyFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbValue.pText1 = "";
			this.tbValue.pText2 = "";
			this.tbValue.pText3 = "";
			this.tbValue.pType = TEditType.etFloat;
			this.tbValue.Size = new System.Drawing.Size( 136, 22 );
			this.tbValue.TabIndex = 1;
			this.tbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbValue.Value = null;
			// 
			// lblValue
			// 
			this.lblValue.Int1 = 0;
			this.lblValue.Location = new System.Drawing.Point( 159, 16 );
			this.lblValue.Name = "lblValue";
			this.lblValue.pText1 = "";
			this.lblValue.pText2 = "";
			this.lblValue.pText3 = "";
			this.lblValue.Size = new System.Drawing.Size( 136, 16 );
			this.lblValue.TabIndex = 116;
			this.lblValue.Text = "Value";
			this.lblValue.UseCompatibleTextRendering = true;
			// 
			// lblLocation
			// 
			this.lblLocation.Int1 = 0;
			this.lblLocation.Location = new System.Drawing.Point( 11, 77 );
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.pText1 = "";
			this.lblLocation.pText2 = "";
			this.lblLocation.pText3 = "";
			this.lblLocation.Size = new System.Drawing.Size( 120, 16 );
			this.lblLocation.TabIndex = 118;
			this.lblLocation.Text = "Location";
			this.lblLocation.UseCompatibleTextRendering = true;
			// 
			// lblGLAcc
			// 
			this.lblGLAcc.Int1 = 0;
			this.lblGLAcc.Location = new System.Drawing.Point( 11, 126 );
			this.lblGLAcc.Name = "lblGLAcc";
			this.lblGLAcc.pText1 = "";
			this.lblGLAcc.pText2 = "";
			this.lblGLAcc.pText3 = "";
			this.lblGLAcc.Size = new System.Drawing.Size( 284, 16 );
			this.lblGLAcc.TabIndex = 119;
			this.lblGLAcc.Text = "GL Account";
			this.lblGLAcc.UseCompatibleTextRendering = true;
			// 
			// mcbFALocID
			// 
			this.mcbFALocID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mcbFALocID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mcbFALocID.columnNames = ( System.Collections.Specialized.StringCollection )resources.GetObject( "mcbFALocID.columnNames" );
			this.mcbFALocID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.mcbFALocID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mcbFALocID.FormattingEnabled = true;
			this.mcbFALocID.Location = new System.Drawing.Point( 12, 96 );
			this.mcbFALocID.Name = "mcbFALocID";
			this.mcbFALocID.Size = new System.Drawing.Size( 362, 23 );
			this.mcbFALocID.TabIndex = 2;
			// 
			// mcbGLAcc
			// 
			this.mcbGLAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.mcbGLAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.mcbGLAcc.columnNames = ( System.Collections.Specialized.StringCollection )resources.GetObject( "mcbGLAcc.columnNames" );
			this.mcbGLAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.mcbGLAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mcbGLAcc.FormattingEnabled = true;
			this.mcbGLAcc.Location = new System.Drawing.Point( 12, 145 );
			this.mcbGLAcc.Name = "mcbGLAcc";
			this.mcbGLAcc.Size = new System.Drawing.Size( 362, 23 );
			this.mcbGLAcc.TabIndex = 3;
			// 
			// lblDescr
			// 
			this.lblDescr.Int1 = 0;
			this.lblDescr.Location = new System.Drawing.Point( 12, 174 );
			this.lblDescr.Name = "lblDescr";
			this.lblDescr.pText1 = "";
			this.lblDescr.pText2 = "";
			this.lblDescr.pText3 = "";
			this.lblDescr.Size = new System.Drawing.Size( 284, 16 );
			this.lblDescr.TabIndex = 120;
			this.lblDescr.Text = "Description";
			this.lblDescr.UseCompatibleTextRendering = true;
			// 
			// tbDescr
			// 
			this.tbDescr.BackColor = System.Drawing.Color.White;
			this.tbDescr.DefaultValue = double.NaN;
			this.tbDescr.Font = new System.Drawing.Font( "Tahoma", 9F );
			this.tbDescr.Location = new System.Drawing.Point( 12, 193 );
			this.tbDescr.MaxLength = 255;
			this.tbDescr.Name = "tbDescr";
			this.tbDescr.pAllowNegative = false;
			this.tbDescr.pColor = System.Drawing.Color.White;
			this.tbDescr.pFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbDescr.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tbDescr.pNegativeFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbDescr.pReadOnlyColor = System.Drawing.Color.Beige;
			this.tbDescr.pReadOnlyFont = new System.Drawing.Font( "Tahoma", 9F );
			this.tbDescr.pText1 = "";
			this.tbDescr.pText2 = "";
			this.tbDescr.pText3 = "";
			this.tbDescr.pType = TEditType.etText;
			this.tbDescr.Size = new System.Drawing.Size( 362, 22 );
			this.tbDescr.TabIndex = 4;
			this.tbDescr.Value = "";
			// 
			// dlgFANewValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 388, 265 );
			this.ControlBox = true;
			this.Controls.Add( this.tbDescr );
			this.Controls.Add( this.lblDescr );
			this.Controls.Add( this.mcbGLAcc );
			this.Controls.Add( this.mcbFALocID );
			this.Controls.Add( this.lblGLAcc );
			this.Controls.Add( this.lblLocation );
			this.Controls.Add( this.tbValue );
			this.Controls.Add( this.lblValue );
			this.Controls.Add( this.dtp );
			this.Controls.Add( this.lblDate );
			this.Name = "dlgFANewValue";
			this.Text = "New Value";
			this.Load += new System.EventHandler( this.dlgNewFAValue_Load );
			this.Controls.SetChildIndex( this.pPanel1, 0 );
			this.Controls.SetChildIndex( this.lblDate, 0 );
			this.Controls.SetChildIndex( this.dtp, 0 );
			this.Controls.SetChildIndex( this.lblValue, 0 );
			this.Controls.SetChildIndex( this.tbValue, 0 );
			this.Controls.SetChildIndex( this.lblLocation, 0 );
			this.Controls.SetChildIndex( this.lblGLAcc, 0 );
			this.Controls.SetChildIndex( this.mcbFALocID, 0 );
			this.Controls.SetChildIndex( this.mcbGLAcc, 0 );
			this.Controls.SetChildIndex( this.lblDescr, 0 );
			this.Controls.SetChildIndex( this.tbDescr, 0 );
			this.pPanel1.ResumeLayout( false );
			this.pPanel3.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
