/*
 * A modal dialog that assigns part of a quantity to a chosen partner and saves it as a row of the
 * wkAccount table tied to heji_id. Callers run Setup before showing it. Setup stores the record
 * id, the parent id and the upper limit, fills the partner list, and loads the existing row when
 * the id is not -1. The OK handler checks the entered amount against zero and that limit, then
 * runs an INSERT or UPDATE inside a transaction. recID is the state shared between the two: -1
 * marks a new record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using DatabaseUtils;
using Repository;

namespace ima.HotelEvents
{
	public class dlgHavsJobDivideAdd : Repository.dlgBase
	{
		private pComponents.pMultiColumnCombo cmbPartner;
		private pLabel pLabel3;
		private pTextBox edDivideQuant;
		private pLabel pLabel4;
		
        /// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The value -1 means no row exists yet, so btnOK_Click builds an INSERT; any other value
		/// makes it UPDATE that id.
		/// </summary>
		public int recID = -1;
		public int heji_id = -1;
		/// <summary>
		/// Upper bound for the entered amount: with quant 10, an entry of 12 is rejected and an
		/// entry of 10 is accepted.
		/// </summary>
		public decimal quant = 0;

		public dlgHavsJobDivideAdd()
		{			
			InitializeComponent();
		}
		
		/// <summary>
		/// Returns 0 on success, or -1 after logging when loading the partners or the row throws.
		/// </summary>
		public int Setup(int id, int hejiID, decimal quantity)
		{
		    try
		    {
                recID = id;
                heji_id = hejiID;
                quant = quantity;
			   
			    TDataSetStruct PartnerList = Functions.GetPartnerListWithNumber(false, true, true);
			    // Combo values are prt_PartnerID with prt_Name shown, which is why btnOK_Click can
			    // parse SelectedValue as an int.
			    Functions.FillMultiColumnCombo(cmbPartner, "prt_PartnerID", "prt_Name", PartnerList.dataSet, false, true);
			
			    if (recID != -1)
			    {
				    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM " + TableName.wkAccount + " WHERE " + TableName.wkAccount + ".id = " + recID);
				    // If no row has this id, Rows[0] throws, and Setup returns -1 through the
				    // catch.
				    DataRow dr = ds.dataSet.Tables[0].Rows[0];
				    RefreshData(dr);
			    }

                return 0;
		    }
		    catch (Exception e)
		    {
                FileUtils.WriteInLogIMA("dlgHavsJobDivideAdd/Setup: " + e.Message);
                TBaseStruct b = DBUtils.Rollback();
                return -1;
		    }
		    finally
		    {
		    }
		}

		private void RefreshData(DataRow dr)
		{
			Functions.SetComboValue(cmbPartner, dr["partner_id"]);
			edDivideQuant.Text = Functions.MakeDouble(dr["quant"]);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                // Text that is empty or not numeric makes Convert.ToDecimal throw, which lands in
                // the outer catch with the general save-problem message.
                if (Convert.ToDecimal(edDivideQuant.Text) <= 0)
                {
                    gf.pMessage(Lang.ProblemSoSnimanje, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                // The entered amount may equal quant but not exceed it.
                if (Convert.ToDecimal(edDivideQuant.Text) > quant)
                {
                    gf.pMessage(Lang.Kolicina + " " + Lang.JeVisaOd + " " + Lang.Predeterminirane + " " + Lang.Kolicine + "!", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                DbCommand cmd = null;

                cmd = DBUtils.CommandUpdate();
                if (recID == -1)
                {
                    cmd.CommandText = " INSERT INTO " + TableName.wkAccount + " (" +
                                                        TableName.wkAccount + ".partner_id," +
                                                        TableName.wkAccount + ".quant," +
                                                        TableName.wkAccount + ".heji_id)" +
                                      " VALUES( @partner_id, " +
                                                "@quant, " +
                                                "@heji_id)";
                }
                else
                {
                    cmd.CommandText = " UPDATE " + TableName.wkAccount +
                                      " SET " +
                                            TableName.wkAccount + ".partner_id = @partner_id," +
                                            TableName.wkAccount + ".quant = @quant," +
                                            TableName.wkAccount + ".heji_id = @heji_id" +
                                      " WHERE " +
                                            TableName.wkAccount + ".id = " + recID;
                }
                // With no partner selected, SelectedValue is null and ToString throws; the outer
                // catch then reports it.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("partner_id", Int32.Parse(cmbPartner.SelectedValue.ToString())));
                cmd.Parameters.Add(DBUtils.GetDBParamDecimal("quant", edDivideQuant.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("heji_id", heji_id));

                try
                {
                    DBUtils.BeginTransaction();
                    cmd.Transaction = DBUtils.dbTransaction;

                    int ret = cmd.ExecuteNonQuery();

                    // The new key is read inside the still-open transaction, before Commit, and
                    // stored in recID only once the commit succeeds, so a later OK on this dialog
                    // updates the row just inserted instead of inserting again.
                    int newID = recID;
                    if (recID == -1)
                        newID = DBUtils.ReturnPK(TableName.wkAccount, "id");

                    TBaseStruct s1 = DBUtils.Commit();
                    if (s1.Result != 0)
                        throw new Exception(s1.LogMessage);
                    recID = newID;

                    // Cleared only after a successful commit, so the flag changes only for a
                    // stored row.
                    DelRecOnExit = false;

                    // Setting DialogResult closes the modal dialog with OK; on any failure it
                    // stays unset and the dialog remains open.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    // Shows the raw error text, rolls back and logs it. recID is left unchanged,
                    // so another OK on a new record still inserts.
                    System.Windows.Forms.DialogResult aa = System.Windows.Forms.MessageBox.Show(ex.Message);
                    TBaseStruct s11 = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA("dlgHavsJobDivideAdd/btnOK_Click: " + ex.Message);
                }
		    }
		    catch (Exception ex)
		    {
		        DialogResult d = gf.pMessage(Lang.ProblemSoSnimanje, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("dlgHavsJobDivideAdd/btnOK_Click: " + ex.Message);
		    }
		}
		
		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// components holds designer-created items; the base class then disposes the rest.
			if( disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Besides layout, this wires btnOK to btnOK_Click; without that line OK would save
		/// nothing.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsJobDivideAdd));
            this.cmbPartner = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.edDivideQuant = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 149);
            this.pPanel1.Size = new System.Drawing.Size(362, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(162, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "0937184f6a5441fc9880aa86f5f9f056.png");
            this.imlGridMenu.Images.SetKeyName(1, "6ae9b0bbd6a747ca85208b6b4485a28b.png");
            this.imlGridMenu.Images.SetKeyName(2, "4179115eed804a01b39f8b1ce994c81e.png");
            this.imlGridMenu.Images.SetKeyName(3, "888c05d5b8a64a04898a56709e34b31c.png");
            this.imlGridMenu.Images.SetKeyName(4, "17c6a119daf746ff83d8ff0a0a89d492.png");
            // 
            // cmbPartner
            // 
            this.cmbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPartner.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbPartner.columnNames")));
            this.cmbPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartner.FormattingEnabled = true;
            this.cmbPartner.Location = new System.Drawing.Point(15, 29);
            this.cmbPartner.Name = "cmbPartner";
            this.cmbPartner.Size = new System.Drawing.Size(329, 23);
            this.cmbPartner.TabIndex = 21;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(83, 19);
            this.pLabel3.TabIndex = 22;
            this.pLabel3.Text = "Siritel";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // edDivideQuant
            // 
            this.edDivideQuant.BackColor = System.Drawing.Color.White;
            this.edDivideQuant.DefaultValue = double.NaN;
            this.edDivideQuant.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.edDivideQuant.Location = new System.Drawing.Point(15, 95);
            this.edDivideQuant.Name = "edDivideQuant";
            this.edDivideQuant.pColor = System.Drawing.Color.White;
            this.edDivideQuant.pFont = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.edDivideQuant.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edDivideQuant.pNegativeFont = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.edDivideQuant.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edDivideQuant.pReadOnlyFont = new System.Drawing.Font("Arial Unicode MS", 9F);
            this.edDivideQuant.pText1 = "";
            this.edDivideQuant.pText2 = "";
            this.edDivideQuant.pText3 = "";
            this.edDivideQuant.pType = TEditType.etText;
            this.edDivideQuant.Size = new System.Drawing.Size(100, 22);
            this.edDivideQuant.TabIndex = 23;
            this.edDivideQuant.Value = "";
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 73);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(70, 19);
            this.pLabel4.TabIndex = 24;
            this.pLabel4.Text = "Kolicina";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // dlgHavsJobDivideAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 185);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.edDivideQuant);
            this.Controls.Add(this.cmbPartner);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgHavsJobDivideAdd";
            this.Text = "Odelni mestoimanja";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.cmbPartner, 0);
            this.Controls.SetChildIndex(this.edDivideQuant, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion		
	}
}
