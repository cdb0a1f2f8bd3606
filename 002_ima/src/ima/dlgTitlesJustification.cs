/*
 * A dialog that picks one employee and links it to a title through a row in join_titles_employee.
 * The caller sets TitlesID and calls Setup before showing it: Setup fills the combo and, for an
 * existing row, selects its stored employee. OK either updates that row or inserts a new link
 * inside a transaction, and a button can create an employee in a nested dialog and select it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
	public class dlgTitlesJustification : Repository.dlgBase
	{
		#region Controls

		private pComponents.pLabel      lblEmployee;
		private pComponents.pComboBox   cbEmployee;
		private pComponents.pToolButton btnNewEmployee;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Variables

		/// <summary>
		/// A recID of -1 marks a new link, and any other value is the row being edited; copyID is
		/// only passed on to SetTitle.
		/// </summary>
		public int recID = - 1, copyID = - 1, TitlesID = - 1;

		#endregion

		#region Constructors

		public dlgTitlesJustification()
		{
			InitializeComponent();
		}

		private void   dlgEmployeeReport_Load( object sender, EventArgs e )
		{
			SetTitle( recID, copyID );

			cbEmployee.Focus();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns 0 when the combo is ready and -1 on failure. With id 5, the row with recID 5 is
		/// read, its employeeID is passed to the combo query, and that employee is then selected.
		/// </summary>
		public int     Setup( int id )
		{
			try
			{
				recID = id;
				
				if ( recID == - 1 )
				{
					Functions.FillCombo( cbEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL( null, false ), false, true );
				}
				else
				{
					TDataSetStruct data;

					data = DBUtils.GetDataSet( "SELECT * FROM join_titles_employee WHERE recID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock );
					if ( data.BasePackage.Result != 0 )
						return - 1;

					// If no row matches, Rows[0] throws, and the catch returns -1.
					DataRow      r = data.dataSet.Tables[0].Rows[0];

					Functions.FillCombo( cbEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL( r["employeeID"], false ), false, true );
					SetFields( r );
				}

				return 0;
			}
			catch ( Exception ex )
			{
				DBUtils.Rollback();

				FileUtils.WriteInLogIMA( "dlgTitlesJustification.Setup(): " + ex.Message );

				return - 1;
			}
		}
		#endregion

		#region Functions

		private void   SetFields( DataRow r )
		{
			Functions.SetComboValue( cbEmployee, r["employeeID"] );
		}
		
		private void   btnOK_Click(object sender, EventArgs e)
		{
			// Both null and DBNull count as no selection, so the message is shown and the dialog
			// stays open.
			if ( ( cbEmployee.SelectedValue == DBNull.Value ) || ( cbEmployee.SelectedValue == null ) )
			{
				gf.pMessage( "COLUMN$029", MessageBoxButtons.OK, MessageBoxIcon.Warning, "" );

				cbEmployee.Focus();
			}
			else
			{
				DbCommand     comm = null;

				// The recID chosen in Setup picks the statement: UPDATE for an existing row,
				// INSERT with TitlesID for a new one.
				if ( recID != - 1 )
				{
					comm = DBUtils.CommandUpdate();

					comm.CommandText =
						"UPDATE join_titles_employee SET employeeID = @EID WHERE recID = " + recID.ToString();
				}
				else
				{
					comm = DBUtils.CommandInsert();

					comm.CommandText =
						"INSERT INTO join_titles_employee (employeeID,titlesID) " +
                        "SELECT @EID, @TitlesID " ;
				}

				comm.Parameters.Add( DBUtils.GetDBParamInt32( "@EID", cbEmployee.SelectedValue ) );
				comm.Parameters.Add( DBUtils.GetDBParamInt32( "@TitlesID", TitlesID ) );

				try
				{
					TTransactionStruct st = DBUtils.BeginTransaction();
 
					// The command joins the transaction that was just begun, so Commit or Rollback
					// covers it.
					comm.Transaction = (DbTransaction)DBUtils.dbTransaction;
					comm.ExecuteNonQuery();

					DBUtils.Commit();

					// Cleared only after a successful commit.
					DelRecOnExit = false;
				}
				catch ( Exception ex )
				{
					TBaseStruct st = DBUtils.Rollback();
					
					// A duplicate link is rolled back and keeps the dialog open with focus on the
					// combo; any other failure is logged, reported and also keeps the dialog open.
					if ( Functions.IsDuplicate( ex.Message ) )
					{
						cbEmployee.Focus();
						return ;
					}

					FileUtils.WriteInLogIMA( "dlgTitlesJustification.btnOK_Click(): " + ex.Message );

					gf.pMessage( "MESSAGE$021", MessageBoxButtons.OK, MessageBoxIcon.Error, "" );
					return ;
				}

				// Reached only after the commit; setting DialogResult closes the modal dialog.
				this.DialogResult = DialogResult.OK;
			}
		}

		private void btnNewEmployee_Click( object sender, EventArgs e )
		{
			HotelEvents.dlgEmployeeSimple   f = new HotelEvents.dlgEmployeeSimple();

			try
			{
				// Turned off while the nested dialog runs and restored in finally, whatever the
				// outcome.
				SyncGrid = false;

				int      res = f.Setup( - 1 );
				if ( res == 0 )
				{
					DialogResult r = f.ShowDialog();

					if ( f.DialogResult == DialogResult.OK )
					{
						// The new employee's id goes into the refill query, and the employee is
						// then selected.
						Functions.FillCombo( cbEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL( f.recID, false ), false, true );
						cbEmployee.SelectedValue = f.recID;
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch ( Exception ex )
			{
				DialogResult res = gf.pMessage( "MESSAGE$021", MessageBoxButtons.OK, MessageBoxIcon.Error, "" );

				FileUtils.WriteInLogIMA( "dlgTitlesJustification.btnNewEmployee_Click(): " + ex.Message );
			}
			finally
			{
				SyncGrid = true;

				f.Dispose();
			}
		}

		#endregion

		#region Designer

		/// <summary>
		/// Disposes the designer container only when called with disposing true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.lblEmployee = new pComponents.pLabel();
			this.cbEmployee = new pComponents.pComboBox();
			this.btnNewEmployee = new pComponents.pToolButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point( 0, 70 );
			this.pPanel1.Size = new System.Drawing.Size( 362, 36 );
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point( 152, 1 );
			// 
			// lblEmployee
			// 
			this.lblEmployee.Int1 = 0;
			this.lblEmployee.Location = new System.Drawing.Point( 12, 9 );
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.pText1 = "";
			this.lblEmployee.pText2 = "";
			this.lblEmployee.pText3 = "";
			this.lblEmployee.Size = new System.Drawing.Size( 265, 17 );
			this.lblEmployee.TabIndex = 1;
			this.lblEmployee.Text = "employeeID";
			this.lblEmployee.UseCompatibleTextRendering = true;
			// 
			// cbEmployee
			// 
			this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEmployee.FormattingEnabled = true;
			this.cbEmployee.Location = new System.Drawing.Point( 12, 29 );
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.Size = new System.Drawing.Size( 307, 22 );
			this.cbEmployee.TabIndex = 2;
			this.cbEmployee.TranslateIt = false;
			// 
			// btnNewEmployee
			// 
			this.btnNewEmployee.BackColor = System.Drawing.Color.Transparent;
			this.btnNewEmployee.BorderColor = System.Drawing.Color.FromArgb( 16, 149, 216 );
			this.btnNewEmployee.Checked = false;
			this.btnNewEmployee.Down = false;
			this.btnNewEmployee.FlatAppearance.BorderSize = 0;
			this.btnNewEmployee.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( 158, 181, 228 );
			this.btnNewEmployee.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( 198, 211, 239 );
			this.btnNewEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNewEmployee.ForeColor = System.Drawing.Color.FromArgb( 93, 65, 160 );
			this.btnNewEmployee.FormNameToStart = "";
			this.btnNewEmployee.Image = global::ima.Properties.Resources.document_add;
			this.btnNewEmployee.Location = new System.Drawing.Point( 325, 29 );
			this.btnNewEmployee.Name = "btnNewEmployee";
			this.btnNewEmployee.RightName = "";
			this.btnNewEmployee.Size = new System.Drawing.Size( 18, 23 );
			this.btnNewEmployee.TabIndex = 92;
			this.btnNewEmployee.UseVisualStyleBackColor = true;
			this.btnNewEmployee.Click += new System.EventHandler( this.btnNewEmployee_Click );
			// 
			// dlgTitlesJustification
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 362, 106 );
			this.ControlBox = true;
			this.Controls.Add( this.btnNewEmployee );
			this.Controls.Add( this.lblEmployee );
			this.Controls.Add( this.cbEmployee );
			this.Name = "dlgTitlesJustification";
			this.Text = "employeeID";
			this.Load += new System.EventHandler( this.dlgEmployeeReport_Load );
			this.Controls.SetChildIndex( this.cbEmployee, 0 );
			this.Controls.SetChildIndex( this.lblEmployee, 0 );
			this.Controls.SetChildIndex( this.pPanel1, 0 );
			this.Controls.SetChildIndex( this.btnNewEmployee, 0 );
			this.pPanel1.ResumeLayout( false );
			this.pPanel3.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion
    }
}
