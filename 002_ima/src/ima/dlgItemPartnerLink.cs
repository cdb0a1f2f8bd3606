 /*
  * A Windows Forms dialog adds or edits one gra_ItemPartnerLink row, holding a VAT choice, a code,
  * a name and a partner code. The caller first calls Setup with the record id (-1 for a new row)
  * and an item id. Setup fills the VAT combo, checks the insert right for new rows and loads an
  * existing row into the controls. On OK, btnOK_Click validates the input and rejects duplicate
  * codes and names. It then runs an UPDATE or INSERT inside a transaction. recID links these
  * steps: it picks insert or update, goes to the duplicate checks and the title, and is set to the
  * new key after an insert.
  */
 using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Preview;
using DatabaseUtils;
using ima;
using Utils;
using Utils.Definitions;
using pComponents;
using System.Runtime;
using System.Drawing;


namespace ima
{
	/// <summary>
	/// Summary description for dlg_ItemPartnerLink.
	/// </summary>
	public class dlgItemPartnerLink : Repository.dlgBase
	{
		#region Private Members

		private pLabel 	lblVAT;
		private pLabel 	lblCode;
		private pComboBox cboVAT;
		private pTextBox txtCode;
		private pTextBox txtPartnerCode;
		private pLabel 	lblPartnerCode;
		private pTextBox txtName;
		private pLabel 	lblName;
		#endregion

		#region Public Attributes
		/// <summary>
		/// -1 means a new record; after a successful insert it holds the key read back by ReturnPK.
		/// </summary>
		public int recID = -1;
		public int copyID = -1; //used for copy (Klonovat) function

        private int itemID = -1;
		#endregion

		#region Private Attributes
	    private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public dlgItemPartnerLink()
		{
			InitializeComponent();
		}

		#region Form Events
		private void dlgItemPartnerLink_Load (Object sender, EventArgs e)
        {
			SetTitle (recID, copyID);

			//Focus on first control
			bool focus = cboVAT.Focus(); 
		}
		#endregion

		#region Setup
		/// <summary>
		/// Returns a TDialogResult cast to int: Insufficient_Rights for a new record without the
		/// insert right, Error when loading fails or throws, otherwise OK.
		/// </summary>
		public int Setup (int id, int itemID)
		{
			try
			{
				recID = id;
                this.itemID = itemID;

                // The combo is filled before any record is loaded, so ShowRecord's SetComboValue
                // has items to select from.
                Functions.FillCombo(cboVAT, "vat.VAT", "vat_Name", "vat_ID");

				//Check if we have right to really add new record
				if (recID == -1 && !Functions.GetRightValue("gra_ItemPartnerLink", Functions.RightValues.CanInsert))
				{
					gf.pMessage ("Nemáte právo na vkládání nového záznamu", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
					return (int)TDialogResult.Insufficient_Rights;
				}
                // A new record needs no query; the controls stay empty apart from the filled VAT
                // list.
                if (recID == -1) //new record
                {
                    return (int)TDialogResult.OK;
                }

				TDataSetStruct ds = new TDataSetStruct();

				//Get record
				ds = DBUtils.GetDataSet("SELECT * FROM gra_ItemPartnerLink WHERE iptL_ID = " + recID, DBUtils.CustomCommandTimeOut_Lock);

				// A nonzero Result means the query failed, and the dialog gets no data.
				if (ds.BasePackage.Result != 0)
					return (int)TDialogResult.Error;
				// If no row matches recID, Rows[0] throws and the catch below returns Error.
				DataRow dr = ds.dataSet.Tables[0].Rows[0];
				ShowRecord (dr);
	
				return (int)TDialogResult.OK;
			}
			catch (Exception e)
			{
				FileUtils.WriteInLogIMA("dlgItemPartnerLink Setup: " + e.Message);
				return (int)TDialogResult.Error;
			}

		}
		#endregion

		#region Function ShowRecord

		/// <summary>
		/// Display values on controls from data.
		/// </summary>
		private void ShowRecord (DataRow dr)
		{
            Functions.SetComboValue(cboVAT, dr["VAT_ID"]);
            txtCode.Text = dr["iptL_Code"].ToString();
            txtPartnerCode.Text = dr["ipt_Code"].ToString();
            txtName.Text = dr["iptL_Name"].ToString();
		}
		#endregion Function ShowRecord

		#region OK Event (Save Data)
		private void btnOK_Click (Object sender, EventArgs e)
        {
            // ComboSelValue gives -1 when no VAT item is selected.
            if (Functions.ComboSelValue(cboVAT) == -1)
            {
                gf.pMessage("Zadejte prosím DPH",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool success123 = cboVAT.Focus();
                return;
            }
            // The check trims, so a code of only spaces is rejected, but the untrimmed text is
            // what gets saved.
            if (txtCode.Text.Trim() == "")
            {
                gf.pMessage("Zadejte prosím kód karty NORLELOR",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                bool success123 = txtCode.Focus();
                return;
            }
			//card code cannot be duplicate
            if (Functions.CheckDuplicateRecords("gra_ItemPartnerLink", "iptL_ID", "iptL_Code",
				txtCode.Text, false, recID, "", true))
			{
				// The check reported a duplicate code, so focus returns to the code box and
				// nothing is saved.
				bool success123 = txtCode.Focus();
				return;
			}
            // The name is optional, and its duplicate check runs only when the name is not empty.
            if (txtName.Text != "")
            {
                //card name cannot be duplicated
                if (Functions.CheckDuplicateRecords("gra_ItemPartnerLink", "iptL_ID", "iptL_Name",
                    txtName.Text, false, recID, "", true))
                {
                    bool success123 = txtName.Focus();
                    return;
                }
            }
			//Insert or update record
			DbCommand cmd = null;
			// An update rewrites only VAT, code, name and partner code, so ipt_ID and itm_ID keep
			// their inserted values.
			if (recID != -1) //Update
			{
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE gra_ItemPartnerLink SET " +

                      "vat_ID = @vat_ID, " +
                      "iptL_Code = @iptL_Code, " +
                      "iptL_Name = @iptL_Name, " +
					  "ipt_Code = @ipt_Code " +
						  " WHERE " +
						  "iptL_ID = " + recID.ToString();
			}
			else //Insert new
			{
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO gra_ItemPartnerLink (ipt_ID, itm_ID, vat_ID, iptL_Code, iptL_Name, ipt_Code) " +
								" VALUES (@ipt_ID, @itm_ID, @vat_ID, @iptL_Code, @iptL_Name, @ipt_Code)" ;

                // ipt_ID comes from GV.gv.UserData.ID, not from any control on the form.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ipt_ID", GV.gv.UserData.ID));
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@itm_ID", itemID));
			}
			// These parameters are used by both the UPDATE and the INSERT, so they are added after
			// the branch.
			cmd.Parameters.Add(DBUtils.GetDBParamString("@iptL_Code", txtCode.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@iptL_Name", txtName.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("@ipt_Code", txtPartnerCode.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("@vat_ID", Functions.ComboSelValue(cboVAT)));

            try
            {
                //begin transaction
                TTransactionStruct transaction = DBUtils.BeginTransaction();

                //define transaction for insert/update command
                cmd.Transaction = DBUtils.dbTransaction;

                // The command runs on the transaction begun just above, so the Rollback in the
                // catch can undo it.
                cmd.ExecuteNonQuery();

                if (recID == -1)
                {
                    // The key is read before Commit, while the insert's transaction is still open.
                    recID = DBUtils.ReturnPK("gra_ItemPartnerLink", "iptL_ID");
                }

                TBaseStruct commit = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                // Any exception from execute, ReturnPK or Commit lands here.
                TBaseStruct rollback = DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Transakce:" + ex.Message);
                gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            // The dialog closes with OK only when no exception occurred; after a rollback it stays
            // open, and the failure is written to the log and shown.
            DialogResult = DialogResult.OK;
        }
		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
				{
					components.Dispose();
				}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent

		/// <summary>
		/// Designer layout that also wires btnOK.Click to the save logic and Load to the title and
		/// focus; tab order runs VAT, code, name, then partner code.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemPartnerLink));
            this.lblVAT = new pComponents.pLabel();
            this.lblCode = new pComponents.pLabel();
            this.cboVAT = new pComponents.pComboBox();
            this.txtCode = new pComponents.pTextBox();
            this.txtPartnerCode = new pComponents.pTextBox();
            this.lblPartnerCode = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 225);
            this.pPanel1.Size = new System.Drawing.Size(484, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += btnOK_Click;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(284, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // lblVAT
            // 
            this.lblVAT.Int1 = 0;
            this.lblVAT.Location = new System.Drawing.Point(12, 9);
            this.lblVAT.Name = "label1";
            this.lblVAT.pText1 = "";
            this.lblVAT.pText2 = "";
            this.lblVAT.pText3 = "";
            this.lblVAT.Size = new System.Drawing.Size(257, 14);
            this.lblVAT.TabIndex = 1;
            this.lblVAT.Text = "DPH";
            this.lblVAT.UseCompatibleTextRendering = true;
            // 
            // lblCode
            // 
            this.lblCode.Int1 = 0;
            this.lblCode.Location = new System.Drawing.Point(12, 60);
            this.lblCode.Name = "label9";
            this.lblCode.pText1 = "";
            this.lblCode.pText2 = "";
            this.lblCode.pText3 = "";
            this.lblCode.Size = new System.Drawing.Size(257, 15);
            this.lblCode.TabIndex = 2;
            this.lblCode.Text = "iptL_Code";
            this.lblCode.UseCompatibleTextRendering = true;
            // 
            // cboVAT
            // 
            this.cboVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Location = new System.Drawing.Point(12, 27);
            this.cboVAT.Name = "pComboBox1";
            this.cboVAT.SearchValueResetInterval = 2000D;
            this.cboVAT.Size = new System.Drawing.Size(461, 22);
            this.cboVAT.TabIndex = 0;
            this.cboVAT.TranslateIt = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.DefaultValue = double.NaN;
            this.txtCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.Location = new System.Drawing.Point(12, 78);
            this.txtCode.Name = "pTextBox_Code";
            this.txtCode.pColor = System.Drawing.Color.White;
            this.txtCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtCode.pText1 = "";
            this.txtCode.pText2 = "";
            this.txtCode.pText3 = "";
            this.txtCode.pType = TEditType.etText;
            this.txtCode.Size = new System.Drawing.Size(461, 22);
            this.txtCode.TabIndex = 1;
            this.txtCode.Value = "";
            // 
            // txtPartnerCode
            // 
            this.txtPartnerCode.BackColor = System.Drawing.Color.White;
            this.txtPartnerCode.DefaultValue = double.NaN;
            this.txtPartnerCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerCode.Location = new System.Drawing.Point(12, 181);
            this.txtPartnerCode.Name = "pTextBox_itemCode";
            this.txtPartnerCode.pColor = System.Drawing.Color.White;
            this.txtPartnerCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtPartnerCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerCode.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtPartnerCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtPartnerCode.pText1 = "";
            this.txtPartnerCode.pText2 = "";
            this.txtPartnerCode.pText3 = "";
            this.txtPartnerCode.pType = TEditType.etText;
            this.txtPartnerCode.Size = new System.Drawing.Size(461, 22);
            this.txtPartnerCode.TabIndex = 3;
            this.txtPartnerCode.Value = "";
            // 
            // lblPartnerCode
            // 
            this.lblPartnerCode.Int1 = 0;
            this.lblPartnerCode.Location = new System.Drawing.Point(12, 163);
            this.lblPartnerCode.Name = "label16";
            this.lblPartnerCode.pText1 = "";
            this.lblPartnerCode.pText2 = "";
            this.lblPartnerCode.pText3 = "";
            this.lblPartnerCode.Size = new System.Drawing.Size(460, 15);
            this.lblPartnerCode.TabIndex = 4;
            this.lblPartnerCode.Text = "ipt_Code";
            this.lblPartnerCode.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 128);
            this.txtName.Name = "pTextBox1";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(461, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Value = "";
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 110);
            this.lblName.Name = "label10";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(257, 15);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "iptL_Name";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // dlgItemPartnerLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.ControlBox = true;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtPartnerCode);
            this.Controls.Add(this.lblPartnerCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.cboVAT);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblVAT);
            this.Name = "dlgItemPartnerLink";
            this.Text = "gra_ItemPartnerLink";
            this.Load += dlgItemPartnerLink_Load;
            this.Controls.SetChildIndex(this.lblVAT, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.cboVAT, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblPartnerCode, 0);
            this.Controls.SetChildIndex(this.txtPartnerCode, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion InitializeComponent
	}
}
