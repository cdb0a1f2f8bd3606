/*
 * Edits one payment row with an amount and a date, tied to one parent record. Setup must run
 * before the dialog is shown. It stores the row key and one parent ID chosen by table name, checks
 * the insert right, and fills the two fields from an existing row. The Load handler then titles
 * the dialog from recID and copyID. OK writes the fields back with an UPDATE or an INSERT inside a
 * transaction, keeping the new key in recID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data.Common;
using pComponents;


namespace ima
{
    /// <summary>
    /// Dialog for one crmServicePayments row; recID -1 means a new row, otherwise the automat key
    /// of the row being edited.
    /// </summary>
    public class dlgVehServicePayment : Repository.dlgBase
    {
        private pComponents.pTextBox edtPayment;
        private pComponents.pLabel lblPayment;
        private pComponents.pSpecialDateTimePicker dateInsured;
        private pLabel lblRenTo;
        private System.ComponentModel.IContainer components = null;

        public dlgVehServicePayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form first shows, so recID and copyID must already be set by Setup for the
        /// title to match the row.
        /// </summary>
        private void dlgMalpais_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            edtPayment.Focus();
        }


    /// <summary>
    /// Returns 0 when ready to show, -3 when the user lacks insert rights, -1 when loading fails or
    /// throws.
    /// </summary>
    public Int32
	Setup (Int32 id, Int32 parentID, int PurchaseLineID, string linkedtable)
	{
		try
		{
			recID  = id;
			
			// Only the matching parent ID is set; an unknown table name leaves all four at -1.
			switch (linkedtable)
			{
				case "crmServices":  
					ServiceID               = parentID;
					break;
				case "ReqServiceDistance":  
					ReqServiceDistanceID    = parentID;
					break;
				case "ReqServiceTime":  
					ReqServiceTimeID      = parentID;
					break;
				case "ReqServiceWorkHour":  
					ReqServiceWorkHourID    = parentID;
					break;
				default:  
					break;
			}

			purchaseLineID = PurchaseLineID;

			// The insert right is checked for edits as well as new rows, and only after the IDs
			// have been stored.
			bool CanInsert = Functions.GetRightValue("SaleRightValuesMenu", Functions.RightValues.CanInsert);
 			if (!CanInsert)
			{
				// The warning text is the dialog's current title with resource string 96 replaced
				// by resource string 97.
				DialogResult R = gf.pMessage (Text.Replace (MyRes.Get(96), MyRes.Get(97)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return -3;
			}

			// Any recID other than -1 is loaded for editing; the row is expected to exist, since
			// Rows[0] throws on an empty result and is caught below.
			if (recID != -1 )
			{
				TDataSetStruct ds = DBUtils.GetDataSet("SELECT crmServicePayments.* FROM crmServicePayments WHERE crmServicePayments.automat = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
				// A non-zero package result means the query failed; this path returns -1 without
				// the rollback done in the catch.
				if (ds.BasePackage.Result != 0) return -1;
				DataRow dr = ds.dataSet.Tables[0].Rows[0];
				setup(dr);
			}
			return 0;
		}
		catch (Exception err)
		{
			// Rolls back whatever transaction DBUtils holds before the error is logged.
			DBUtils.Rollback();
			FileUtils.WriteInLogIMA("Module: dlgVehServicePayment - Function: Setup: " + err.Message);
			return -1;
		}
	}

	private void setup(DataRow ddR)
	{
		// The stored date is read as an int and fed to the picker, whose unset value is -1.
		if (ddR["tweeterdel"] != DBNull.Value) dateInsured.Value = (int)ddR["tweeterdel"];
		if (ddR["tweeterhet"] != DBNull.Value) edtPayment.Value = Convert.ToDouble(ddR["tweeterhet"]);
	}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehServicePayment));
            this.edtPayment = new pComponents.pTextBox();
            this.lblPayment = new pComponents.pLabel();
            this.dateInsured = new pComponents.pSpecialDateTimePicker();
            this.lblRenTo = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 61);
            this.pPanel1.Size = new System.Drawing.Size(283, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(83, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "iNew.png");
            this.imlGridMenu.Images.SetKeyName(1, "iEdit.png");
            this.imlGridMenu.Images.SetKeyName(2, "iCopy.png");
            this.imlGridMenu.Images.SetKeyName(3, "iDelete.png");
            this.imlGridMenu.Images.SetKeyName(4, "iPrint.png");
            // 
            // edtPayment
            // 
            this.edtPayment.BackColor = System.Drawing.Color.White;
            this.edtPayment.DefaultValue = double.NaN;
            this.edtPayment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.edtPayment.Location = new System.Drawing.Point(12, 31);
            this.edtPayment.MaxLength = 150;
            this.edtPayment.Name = "edtPayment";
            this.edtPayment.pAllowNegative = false;
            this.edtPayment.pColor = System.Drawing.Color.White;
            this.edtPayment.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtPayment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtPayment.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtPayment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtPayment.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.edtPayment.pText1 = "";
            this.edtPayment.pText2 = "";
            this.edtPayment.pText3 = "";
            this.edtPayment.pType = TEditType.etFloat;
            this.edtPayment.Size = new System.Drawing.Size(100, 22);
            this.edtPayment.TabIndex = 0;
            this.edtPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtPayment.Value = null;
            // 
            // lblPayment
            // 
            this.lblPayment.Int1 = 0;
            this.lblPayment.Location = new System.Drawing.Point(12, 9);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.pText1 = "";
            this.lblPayment.pText2 = "";
            this.lblPayment.pText3 = "";
            this.lblPayment.Size = new System.Drawing.Size(100, 19);
            this.lblPayment.TabIndex = 116;
            this.lblPayment.Text = "Pagament";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblPayment.UseCompatibleTextRendering = true;
            // 
            // dateInsured
            // 
            this.dateInsured.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dateInsured.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dateInsured.Location = new System.Drawing.Point(137, 31);
            this.dateInsured.Name = "dateInsured";
            this.dateInsured.Size = new System.Drawing.Size(134, 22);
            this.dateInsured.TabIndex = 1;
            this.dateInsured.UseShortTimeFormat = false;
            this.dateInsured.Value = -1;
            // 
            // lblRenTo
            // 
            this.lblRenTo.Int1 = 0;
            this.lblRenTo.Location = new System.Drawing.Point(137, 9);
            this.lblRenTo.Name = "lblRenTo";
            this.lblRenTo.pText1 = "";
            this.lblRenTo.pText2 = "";
            this.lblRenTo.pText3 = "";
            this.lblRenTo.Size = new System.Drawing.Size(134, 19);
            this.lblRenTo.TabIndex = 115;
            this.lblRenTo.Text = "Data";
            this.lblRenTo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblRenTo.UseCompatibleTextRendering = true;
            // 
            // dlgVehServicePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 97);
            this.ControlBox = true;
            this.Controls.Add(this.edtPayment);
            this.Controls.Add(this.lblPayment);
            this.Controls.Add(this.dateInsured);
            this.Controls.Add(this.lblRenTo);
            this.Name = "dlgVehServicePayment";
            this.Text = "Imports";
            this.Load += new System.EventHandler(this.dlgMalpais_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblRenTo, 0);
            this.Controls.SetChildIndex(this.dateInsured, 0);
            this.Controls.SetChildIndex(this.lblPayment, 0);
            this.Controls.SetChildIndex(this.edtPayment, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays -1 for a new row until Setup passes a key or the first successful insert reads one
        /// back.
        /// </summary>
        public int recID  = -1;
        public int copyID = -1;

	/// <summary>
	/// Each parent ID is -1 unless Setup matched its table name, so normally at most one of the
	/// four is set.
	/// </summary>
	public int ServiceID               = -1;
	public int ReqServiceDistanceID    = -1;
	public int ReqServiceTimeID      = -1;
	public int ReqServiceWorkHourID    = -1;
    public int purchaseLineID          = -1;

	#region Events
		/// <summary>
		/// Saves the payment; an empty amount stops here with a warning and focus back on the
		/// field.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Only an empty or blank amount is rejected here; the text itself is handed unchanged
			// to GetDBParamDouble below.
			if (edtPayment.Text.Trim() == "")
			{
				DialogResult R = gf.pMessage(MyRes.Get(1199), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				edtPayment.Focus();
				return;
			}


			DbCommand dbInsert = null;

			// The key picks the statement, for example recID 42 gives an UPDATE limited to automat
			// = 42. The key is concatenated into the SQL, while the field values go in as
			// parameters.
			if(recID != -1)
			{
				dbInsert  = DBUtils.CommandUpdate();
							dbInsert.CommandText = "UPDATE crmServicePayments SET  " +
								" serID             = ?" +
								",sreid             = ?" +
								",dgvisitid         = ?" +
								",wkrid             = ?" +
								",tweeterdel        = ?" +
								",tweeterhet        = ?" +
								" WHERE crmServicePayments.automat = " + recID.ToString();
			}
			else
			{
				dbInsert  = DBUtils.CommandInsert();
							dbInsert.CommandText = "INSERT INTO  " +
								" crmServicePayments    (   " +
								"  serID             " +
								" ,sreid             " +
								" ,dgvisitid         " +
								" ,wkrid             " +
								" ,tweeterdel        " +
								" ,tweeterhet        " +
								"   ) VALUES(?,?,?,?,?,?)";

            }
			
			// Parameters are positional and must follow the column order of both the UPDATE and
			// the INSERT.
			dbInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0	("serID"		    , ServiceID));
			dbInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0	("sreid"		    , ReqServiceDistanceID));
			dbInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0	("dgvisitid"		, ReqServiceTimeID));
			dbInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0	("wkrid"		, ReqServiceWorkHourID));
			// The picker value is passed on even when it is still -1, its unset value.
			dbInsert.Parameters.Add(DBUtils.GetDBParamDate		        ("tweeterdel"		, dateInsured.Value));
			dbInsert.Parameters.Add(DBUtils.GetDBParamDouble			    ("tweeterhet"		, edtPayment.Text));

			try
			{
				// The command joins the transaction through DBUtils.dbTransaction, which
				// BeginTransaction must have set first.
				TTransactionStruct Tst = DBUtils.BeginTransaction();
				dbInsert.Transaction = DBUtils.dbTransaction;

				int Res = dbInsert.ExecuteNonQuery();
				// A new row's key is read back inside the same transaction, so a later OK updates
				// this row instead of inserting a second one.
				if (recID == -1) recID = DBUtils.ReturnPK("crmServicePayments", "automat");

				// Commit runs only when the execute and the key read did not throw.
				TBaseStruct Bs = DBUtils.Commit();
				// Cleared only after a successful commit.
				DelRecOnExit  = false;
			}
			catch(Exception err)
			{
				TBaseStruct Ret = DBUtils.Rollback();
				// On a duplicate the dialog stays open; any other error is logged and the dialog
				// still closes with OK.
				if (Functions.IsDuplicate(err.Message))
				{
					edtPayment.Focus();
					return;
				}
				FileUtils.WriteInLogIMA("Module: dlgMalpais - Function: btnOK_Click: "+err.Message);
			}
			// Reached after a commit and also after a logged non-duplicate error, so the caller
			// sees OK in both cases.
			this.DialogResult = DialogResult.OK;
		}

	#endregion
	}
}
